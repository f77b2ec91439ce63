/*
 * Provides shared helpers for a Windows Forms app. It checks a per-user registry value for
 * registration, reads single-digit flags from fixed positions in settings.ini, and formats the
 * current moment in the Persian calendar. The getters only return fields filled by Settings or
 * calculateDateTimeDay, so those must run first; before that the getters return zero or null.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Globalization;

namespace Clothing_store
{
    public class General
    {
        string year, month, day, hour, minute, second, dayname, settings;
        Int32 Showtime, Showdate, Showday, Fadeeffect, thm;
        string reg;
        public string test;

        #region register
        /// <summary>
        /// Returns true only when the stored value is exactly "true". If the key or value is
        /// missing, the exception path warns the user, creates the key with "false", and returns
        /// false because reg still holds its earlier value, which is null on the first call.
        /// </summary>
        public bool registered()
        {
            RegistryKey registry;
            try
            {
                registry = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\MediaPlayer", true);
                reg = registry.GetValue("d3gAff3N").ToString();
            }
            catch
            {
                MessageBox.Show("شما برای اولین بار این برنامه را اجرا کرده اید ، برای استفاده از تمامی امکانات لطفاً برنامه را ثبت کنید", "خبر", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                registry = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\MediaPlayer");
                registry.SetValue("d3gAff3N", "false");
            }
            if (reg == "true")
                return true;
            else
                return false;
        }
        #endregion

        #region Settings
        public void Settings()
        {
            // Each flag is one character at a fixed offset, so the file layout must match exactly.
            // A shorter file throws ArgumentOutOfRangeException, and a non-digit throws
            // FormatException.
            settings = File.ReadAllText(Application.StartupPath + "\\settings.ini");
            Showtime = Convert.ToInt32(settings.Substring(9, 1));
            Showdate = Convert.ToInt32(settings.Substring(21, 1));
            Showday = Convert.ToInt32(settings.Substring(32, 1));
            Fadeeffect = Convert.ToInt32(settings.Substring(46, 1));
            thm = Convert.ToInt32(settings.Substring(55, 1));
        }

        public Int32 showtime() { return Showtime; }
        public Int32 showdate() { return Showdate; }
        public Int32 showday() { return Showday; }
        public Int32 fadeeffect() { return Fadeeffect; }
        public Int32 theme() { return thm; }
        #endregion

        #region Time , Date , Day
        PersianCalendar pc=new PersianCalendar();
        /// <summary>
        /// Year, month and day come from the Persian calendar, while the time parts come straight
        /// from DateTime. Single-digit parts are padded to two characters, so month 7 becomes "07".
        /// </summary>
        public void calculateDateTimeDay()
        {
            DateTime now = DateTime.Now;
            //Date
            year = pc.GetYear(now).ToString();
            month = pc.GetMonth(now).ToString();
            if (month.Length == 1)
                month = "0" + month;
            day = pc.GetDayOfMonth(now).ToString();
            if (day.Length == 1)
                day = "0" + day;
            
            //Time
            hour = now.Hour.ToString();
            if (hour.Length == 1)
                hour = "0" + hour;
            minute = now.Minute.ToString();
            if (minute.Length ==1)
                minute = "0" + minute;
            second = now.Second.ToString();
            if (second.Length == 1)
                second = "0" + second;

            //Day
            dayname = now.DayOfWeek.ToString();
            // Maps the English weekday names to Persian names, and each of the seven days has a
            // case.
            switch (dayname)
            {
                case "Saturday":
                    dayname = "شنبه";
                    break;
                case "Sunday":
                    dayname = "یکشنبه";
                    break;
                case "Monday":
                    dayname = "دوشنبه";
                    break;
                case "Tuesday":
                    dayname = "سه شنبه";
                    break;
                case "Wednesday":
                    dayname = "چهارشنبه";
                    break;
                case "Thursday":
                    dayname = "پنج شنبه";
                    break;
                case "Friday":
                    dayname = "جمعه";
                    break;
            }
        }
        public string getdate()
        {
            return year+"/"+month+"/"+day;
        }
        public string gettime()
        {
            return hour+":"+minute+":"+second;
        }
        public string getdayname()
        {
            return dayname;
        }

        /// <summary>
        /// Builds a compact stamp from the last two year digits. For example, 1402/07/05 at
        /// 09:03:08 gives "020705-090308".
        /// </summary>
        public string getDateTime()
        {
            return year.Substring(2, 2) + month + day + "-" + hour + minute + second;
        }
        #endregion
    }
}
