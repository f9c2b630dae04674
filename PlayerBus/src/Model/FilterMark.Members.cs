using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace PlayerBus
{
    /// <summary>
    /// Members of FilterMark that are not stored in Playback.dbs: the values the marks grid binds
    /// to and the state the forms keep on each mark.
    /// </summary>
    public partial class FilterMark
    {
        private const string LanguageCategory = "Language";

        /// <summary>
        /// The stored settings that DescriptionReal reads. SaveSettings sets it; while unset it is
        /// read from the database.
        /// </summary>
        public static ApplicationSetting sett;

        [XmlIgnore]
        public List<FilterMarkCategory> FilterMarkCategories { get; set; }

        [XmlIgnore]
        public PlaybackEntities1 Session { get; set; }

        [XmlIgnore]
        public Profile currentProfile { get; set; }

        /// <summary>
        /// Whether the mark applies to the profile chosen on screen.
        /// </summary>
        [XmlIgnore]
        public bool UseFilter { get; set; }

        /// <summary>
        /// Set while the description cell is being edited, so the real text shows.
        /// </summary>
        [XmlIgnore]
        public bool Editing { get; set; }

        /// <summary>
        /// Set by the player while its position is inside the mark.
        /// </summary>
        [XmlIgnore]
        public bool ProcessedFilter { get; set; }

        /// <summary>
        /// The name of the mark's category; "" when it has none.
        /// </summary>
        [XmlIgnore]
        public string Category
        {
            get
            {
                FilterMarkCategory cat = GetCategory();
                if (cat == null) return "";

                return cat.CategoryName;
            }
            set
            {
                FilterMarkCategory cat = null;
                if (FilterMarkCategories != null)
                    cat = FilterMarkCategories.Where(c => c.CategoryName == value).FirstOrDefault();
                CategoryId = (cat == null) ? 0 : cat.FilterMarkCategoryId;
            }
        }

        /// <summary>
        /// The intensity as "N - description"; setting that text sets Intensity to N.
        /// </summary>
        [XmlIgnore]
        public string IntensityDisp
        {
            get
            {
                FilterMarkIntensity fmi = GetIntensity();
                if (fmi == null) return "";

                return fmi.IntensityNumber.ToString() + " - " + fmi.IntensityDescription;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    Intensity = 0;
                else
                    Intensity = Convert.ToInt64(value.Split('-')[0].Trim());
            }
        }

        /// <summary>
        /// The description, hidden behind asterisks for language marks when the settings say so,
        /// except while it is being edited.
        /// </summary>
        [XmlIgnore]
        public string DescriptionReal
        {
            get
            {
                if (sett == null)
                    sett = FilterDataFcd.ReadSetting();
                if (!Editing && sett != null && sett.HideLanguageDescriptions && Category == LanguageCategory && !String.IsNullOrEmpty(Description))
                    return new String('*', Description.Length);

                return Description;
            }
            set
            {
                Description = value;
            }
        }

        /// <summary>
        /// The stored action text as the enum; anything but MuteSound is a skip.
        /// </summary>
        public PlayerBus.FilterAction FilterActionE
        {
            get
            {
                if (FilterAction == PlayerBus.FilterAction.MuteSound.ToString())
                    return PlayerBus.FilterAction.MuteSound;

                return PlayerBus.FilterAction.SkipScene;
            }
        }

        /// <summary>
        /// The intensity of the mark's category whose number is the mark's Intensity, or null.
        /// </summary>
        public FilterMarkIntensity GetIntensity()
        {
            FilterMarkCategory cat = GetCategory();
            if (cat == null) return null;

            return cat.FilterMarkIntensities.Where(i => i.IntensityNumber == Intensity).FirstOrDefault();
        }

        private FilterMarkCategory GetCategory()
        {
            if (FilterMarkCategories == null) return null;

            return FilterMarkCategories.Where(c => c.FilterMarkCategoryId == CategoryId).FirstOrDefault();
        }
    }
}
