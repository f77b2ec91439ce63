/*
 * Declares COM interop types for a clock control's event interface, plus a provider that finds the
 * matching connection point. The provider is built from an object cast to
 * IConnectionPointContainer. Its Init asks that container for a connection point by GUID, stores
 * the result and creates an empty list for sink helpers. Each sink helper carries a connection
 * cookie that starts at zero.
 */
namespace AClock
{
    /// <summary>
    /// ComImport with InterfaceIsIDispatch marks an existing dispatch-only COM interface,
    /// identified by the GUID below; no members are declared for it here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("3f47025d-50d2-48bb-9f67-b731a9da2437")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __AnalogClock
    {
    }

    /// <summary>
    /// ComEventInterface links this event interface to the source interface __AnalogClock and names
    /// __AnalogClock_EventProvider as the class that implements it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(__AnalogClock), typeof(__AnalogClock_EventProvider))]
    public interface __AnalogClock_Event
    {
    }

    public interface _AnalogClock
    {
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __AnalogClock_SinkHelper : __AnalogClock
    {
        /// <summary>
        /// Cookie identifying this helper's connection; zero until one is assigned.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// The constructor is internal, so only this assembly can create helpers.
        /// </summary>
        internal __AnalogClock_SinkHelper()
        {
            m_dwCookie = 0;
        }

    }

    internal sealed class __AnalogClock_EventProvider : __AnalogClock_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m___AnalogClock_EventProvider__ConnectionPointContainer;
        private global::System.Collections.ArrayList m___AnalogClock_EventProvider__aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m___AnalogClock_EventProvider__ConnectionPoint;
        /// <summary>
        /// Init must run after the constructor has set the container field, because it calls
        /// through that field.
        /// </summary>
        private void Init()
        {
            // pCP starts as null and is overwritten by FindConnectionPoint's out argument.
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            global::System.Guid TempGUID;

            // The 16-byte array is the event interface's GUID; FindConnectionPoint passes it by
            // ref and returns the matching connection point.
            TempGUID = new System.Guid(new byte[] { 93, 2, 71, 63, 210, 80, 187, 72, 159, 103, 183, 49, 169, 218, 36, 55 });
            m___AnalogClock_EventProvider__ConnectionPointContainer.FindConnectionPoint(ref TempGUID, out pCP);
            m___AnalogClock_EventProvider__ConnectionPoint = pCP;
            // Holds one sink helper per subscriber.
            m___AnalogClock_EventProvider__aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __AnalogClock_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException if pContainer does not implement
            // IConnectionPointContainer.
            m___AnalogClock_EventProvider__ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }

        /// <summary>
        /// Only suppresses finalization of this provider and leaves all three fields as they are.
        /// </summary>
        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }

    }
}
