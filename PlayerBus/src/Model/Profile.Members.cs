using System;

namespace PlayerBus
{
    /// <summary>
    /// Members of Profile that are not stored in Playback.dbs.
    /// </summary>
    public partial class Profile
    {
        /// <summary>
        /// Set when the birth month or year is changed on screen.
        /// </summary>
        public bool Changed { get; set; }

        /// <summary>
        /// The age as shown in the profile's age box.
        /// </summary>
        public string Age
        {
            get
            {
                return AgeYears.ToString();
            }
        }

        /// <summary>
        /// Whole years from the birth month and year to today.
        /// </summary>
        public int AgeYears
        {
            get
            {
                long months = (DateTime.Today.Year - Year) * 12 + (DateTime.Today.Month - Month);
                return (int)(months / 12);
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
