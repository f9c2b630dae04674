/*
 * Converts between a time in seconds and an "hh:mm:ss.fff" string in both directions. Formatting
 * peels hours, minutes and seconds off one shared remainder through a ref helper, in that order.
 * Parsing checks the string against a pattern first, then splits it on ':' and '.' and adds up the
 * parts.
 */
using System;
using System.Linq;

namespace PlayerBus
{
    public static class TimeDisplayConverter
    {
        public static string AbsoluteTimeToMinuteString(double absTime)
        {
            // Rounded to whole milliseconds first, so 59.9996 carries into the seconds.
            absTime = Math.Round(absTime, 3);
            var hours = ProcessTimePortion(ref absTime, 3600);
            var minutes = ProcessTimePortion(ref absTime, 60);
            var seconds = ProcessTimePortion(ref absTime, 1);
            // Only the sub-second fraction is left here; for 3725.25 the steps give 1 h, 2 min, 5
            // s and 250 ms.
            var milliseconds = Convert.ToInt32(absTime * 1000);

            return hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00") + "." + milliseconds.ToString("000");
        }

        static int ProcessTimePortion(ref double absTime, double factor)
        {
            int time = Convert.ToInt32(Math.Truncate(absTime / factor));
            // Taking the whole units off the caller's value leaves only the remainder for the
            // next, smaller factor; 3725.25 at 3600 returns 1 and leaves 125.25.
            absTime = absTime - Convert.ToInt32(Math.Truncate(time * factor));           
            return time;
        }

        public static double MinuteStringToAbsoluteTime(string minuteString)
        {
            string error;
            if (!TimeIsValid(minuteString, out error))
                throw new Exception(error);

            string[] splits = minuteString.Split(".:".ToCharArray());

            double convertedtime = 0;

            convertedtime = Convert.ToInt32(splits[0]) * 60 * 60;
            convertedtime += Convert.ToInt32(splits[1]) * 60;
            convertedtime += Convert.ToInt32(splits[2]);
            if (splits.Count() >= 4)
                convertedtime += Convert.ToDouble(splits[3].PadRight(3, '0')) / 1000;

            return convertedtime;
        }

        public static bool TimeIsValid(string time, out string error)
        {
            error = "";

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[0-9]{2}:[0-9]{2}:[0-9]{2}(\.[0-9]{1,3}){0,1}");
            System.Text.RegularExpressions.Match m = r.Match(time);
            
            // The pattern can match inside a longer string, so requiring the match to equal the
            // whole input rejects any text before or after the time.
            if (m.Value != time || String.IsNullOrEmpty(time))
            {
                error = "Time is in an invalid format. It must be in the format 'hours:minutes:seconds.milliseconds' Example: 01:00:05.250";
                return false;
            }

            return true;
        }
    }
}
