/*
 * Hosts an ActiveX analog clock in Windows Forms through AxHost. AttachInterfaces casts the live
 * control to its COM interface and stores it in ocx. CreateSink then connects an event sink to
 * that interface's connection point and keeps the cookie, which DetachSink uses to disconnect.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AClock;

namespace AxAClock
{
  [DesignTimeVisible(true)]
  [AxHost.ClsidAttribute("{133237f9-c857-47c3-8cfa-78db6ef7eb42}")]
  public class AxAnalogClock : AxHost  {

    AClock._AnalogClock ocx = null;
    AxAnalogClockEventMulticaster eventMulticaster = null;

    public AxAnalogClock() : base("133237f9-c857-47c3-8cfa-78db6ef7eb42")  {
    }

    ConnectionPointCookie cookie = null;

    protected override void CreateSink()  {
      try  {
        eventMulticaster = new AxAnalogClockEventMulticaster(this);
        // Needs the ocx that AttachInterfaces set, and keeps the cookie for DetachSink.
        cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(__AnalogClock));
      }
      catch  {
      }
    }

    protected override void DetachSink()  {
      try  {
        cookie.Disconnect();
      }
      catch  {
      }
    }

    protected override void AttachInterfaces()  {
      try  {
        ocx = (AClock._AnalogClock)GetOcx();
      }
      catch  {
      }
    }
  }

  [ClassInterface(ClassInterfaceType.None)]
  public class AxAnalogClockEventMulticaster : AClock.__AnalogClock {

    AxAnalogClock parent = null;

    public AxAnalogClockEventMulticaster(AxAnalogClock parent)
	 {
      this.parent = parent;
    }

  }
}
