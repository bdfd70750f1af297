/*
 * Holds the fields of a Quartz-style cron expression as strings and renders them with ToString, or
 * fills them by parsing an existing expression. Each field setter takes either one raw value, an
 * array joined with commas, or a from/to pair joined with a dash, and none of them validates its
 * input. Day of month and day of week exclude each other, so setting one replaces the other with
 * "?". Day of week is paired with a week-of-month marker, which ToString turns into forms such as
 * "2#3" or "6L".
 */
using System;

namespace Fenvevo.Core.Services.Scheduler
{
    /// <summary>
    /// Cron expression structure:
    /// 
    /// Seconds    Minutes    Hours    Day-of-month    Month    Day-of-week    Year
    /// Fields     Description      Required Values     Wildcard Characters
    /// Seconds    Seconds of the minutes       0-59    , - * /
    /// Minutes    Minutes of the hour          0-59    , - * /
    /// Hours      Hours of the day             0-23    , - * /
    /// Day-of-month            Days of the month         1-31    , - * ? / L W
    /// Month      Months of the year           JAN-DEC or 1-12    , - * /
    /// Day-of-week             Days of the week          SUN-SAT or 1-7    , - * ? L #
    /// Year       Years of the era             1970-2099
    /// </summary>
    public class CronSchedule
    {
        /// <summary>
        /// Day-of-week numbers run from 1 for Sunday to 7 for Saturday.
        /// </summary>
        public const string DAY_OF_WEEK_SUNDAY = "1";
        public const string DAY_OF_WEEK_MONDAY = "2";
        public const string DAY_OF_WEEK_TUESDAY = "3";
        public const string DAY_OF_WEEK_WEDNESDAY = "4";
        public const string DAY_OF_WEEK_THURSDAY = "5";
        public const string DAY_OF_WEEK_FRIDAY = "6";
        public const string DAY_OF_WEEK_SATURDAY = "7";

        public const string SELECTED_ALL = "*";
        public const string SELECTED_UNSPECIFIED = "?";
        public const string SELECTED_LAST = "L";

        public const string RANGE = "-";
        public const string DELIMITER = ",";
        public const string WEEK_AT = "#";

        private string selectedHour = SELECTED_ALL;
        private string selectedDayOfMonth = SELECTED_ALL;
        private string selectedMonth = SELECTED_ALL;
        private string selectedDayOfWeek = SELECTED_UNSPECIFIED;
        /// <summary>
        /// "?" renders day of week alone, "L" appends L to it, and any other value is written after
        /// "#".
        /// </summary>
        private string selectedWeekOfMonth = SELECTED_UNSPECIFIED;

        /// <summary>
        /// With these defaults ToString gives "0 0 * * * ?", which is second 0 and minute 0 of
        /// every hour.
        /// </summary>
        private string selectedMinute = "0";

        public CronSchedule() { }

        /// <summary>
        /// a cron expression format:
        /// 
        /// [second][minute][hour][day of month][month][day of week]
        /// </summary>
        /// <param name="cronExpression"></param>
        public CronSchedule(string cronExpression)
        {
            // Fields are split on single spaces and at least six are required. Field 0 (seconds)
            // and any seventh field are ignored, since ToString always writes second 0.
            string[] dateFields = cronExpression.Split(' ');

            selectedMinute = dateFields[1];
            selectedHour = dateFields[2];
            selectedDayOfMonth = dateFields[3];
            selectedMonth = dateFields[4];
            string selectedDay = dateFields[5];
            // A trailing L after at least one character, as in "6L", gives day 6 with week marker
            // L. A bare "L" stays as the day-of-week value itself.
            if (selectedDay.Length > 1 && selectedDay.EndsWith(SELECTED_LAST))
            {
                selectedDayOfWeek = selectedDay.Substring(0,
                        selectedDay.Length -1);
                selectedWeekOfMonth = SELECTED_LAST;
            }
            else
            {
                // "2#3" splits into day 2 and week marker 3.
                int separatorIndex = selectedDay.IndexOf(WEEK_AT);
                if (separatorIndex > -1)
                {
                    selectedDayOfWeek = selectedDay.Substring(0,
                            separatorIndex);
                    selectedWeekOfMonth = selectedDay.Substring(
                        separatorIndex + 1);
                }
                else
                {
                    // Plain values such as "?" or "2-6" keep marker "?".
                    selectedDayOfWeek = selectedDay;
                    selectedWeekOfMonth = SELECTED_UNSPECIFIED;
                }
            }
        }

        public string GetSelectedHour()
        {
            return selectedHour;
        }

        public void SetSelectedHour(string hour)
        {
            selectedHour = hour;
        }

        public void SetSelectedHour(string[] hours)
        {
            // For example, {"8", "12", "18"} becomes "8,12,18".
            SetSelectedHour(GenerateCombination(hours));
        }

        public void SetSelectedHour(string from, string to)
        {
            // ("9", "17") becomes "9-17".
            SetSelectedHour(from + RANGE + to);
        }

        public string GetSelectedDayOfMonth()
        {
            return selectedDayOfMonth;
        }

        public void SetSelectedDayOfMonth(string day)
        {
            selectedDayOfMonth = day;

            // selected Day Of Month and selected Day Of Week can not be set
            // together.
            selectedDayOfWeek = SELECTED_UNSPECIFIED;
            selectedWeekOfMonth = SELECTED_UNSPECIFIED;
        }

        public void SetSelectedDayOfMonth(string[] days)
        {
            SetSelectedDayOfMonth(GenerateCombination(days));
        }

        public void SetSelectedDayOfMonth(string from, string to)
        {
            SetSelectedDayOfMonth(from + RANGE + to);
        }

        public string GetSelectedMonth()
        {
            return selectedMonth;
        }

        public void SetSelectedMonth(string month)
        {
            selectedMonth = month;
        }

        public void SetSelectedMonth(string[] monthes)
        {
            SetSelectedMonth(GenerateCombination(monthes));
        }

        public void SetSelectedMonth(string from, string to)
        {
            SetSelectedMonth(from + RANGE + to);
        }

        public string GetSelectedDayOfWeek()
        {
            return selectedDayOfWeek;
        }

        /// <summary>
        /// Only day of month is reset here; a week marker set earlier stays and is still applied to
        /// the new day of week.
        /// </summary>
        public void SetSelectedDayOfWeek(string day)
        {
            selectedDayOfWeek = day;

            // selected Day Of Month and selected Day Of Week can not be set
            // together.
            selectedDayOfMonth = SELECTED_UNSPECIFIED;
        }

        public void SetSelectedDayOfWeek(string[] days)
        {
            SetSelectedDayOfWeek(GenerateCombination(days));
        }

        public void SetSelectedDayOfWeek(string from, string to)
        {
            SetSelectedDayOfWeek(from + RANGE + to);
        }

        /// <summary>
        /// SetSelectedDayOfMonth resets this marker, so set it after any day-of-month change.
        /// </summary>
        public void SetSelectedWeekOfMonth(string s)
        {
            selectedWeekOfMonth = s;
        }

        public string GetSelectedWeekOfMonth()
        {
            return selectedWeekOfMonth;
        }

        public string GetSelectedMinute()
        {
            return selectedMinute;
        }

        public void SetSelectedMinute(string selectedMinute)
        {
            this.selectedMinute = selectedMinute;
        }

        /// <summary>
        /// Joins with commas in array order; an empty array yields "*", which selects every value
        /// of the field.
        /// </summary>
        private string GenerateCombination(string[] list)
        {
            if (list.Length == 0)
            {
                return SELECTED_ALL;
            }

            string combination = list[0];
            for (int i = 1; i < list.Length; i++)
            {
                combination += DELIMITER + list[i];
            }

            return combination;
        }

        /// <summary>
        /// Builds the sixth field from day of week and its marker, then prefixes a fixed seconds
        /// value of 0 and writes no year. For example, minute "30", hour "9", day of month "?",
        /// month "*", day "2" and marker "3" give "0 30 9 ? * 2#3". The parsing constructor reads
        /// this back to the same fields.
        /// </summary>
        public override string ToString()
        {
            string selectedDay;
            if (selectedWeekOfMonth.Equals(SELECTED_UNSPECIFIED)) {
                // Day of Week
                selectedDay = selectedDayOfWeek;
            }
            else if (selectedWeekOfMonth.Equals(SELECTED_LAST))
            {
                // Last weeks of month
                selectedDay = selectedDayOfWeek + SELECTED_LAST;
            }
            else
            {
                // Week of month
                selectedDay = selectedDayOfWeek
                    + WEEK_AT + selectedWeekOfMonth;
            }
            
            return "0 " // second
                + selectedMinute + " "
                + selectedHour + " "
                + selectedDayOfMonth + " "
                + selectedMonth + " "
                + selectedDay;
        }
    }
}
