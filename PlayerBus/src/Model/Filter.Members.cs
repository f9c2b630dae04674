using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace PlayerBus
{
    /// <summary>
    /// Members of Filter that are not stored in Playback.dbs.
    /// </summary>
    public partial class Filter
    {
        /// <summary>
        /// The marks as XmlSerializer writes them (the FilterMarks navigation property is XmlIgnore'd);
        /// filled by EnsureMarksUpload.
        /// </summary>
        [XmlArray("FilterMarks")]
        public List<FilterMark> UploadMarks { get; set; }

        /// <summary>
        /// Puts the filter's marks where XmlSerializer writes them, before the filter is uploaded.
        /// </summary>
        public void EnsureMarksUpload()
        {
            UploadMarks = FilterMarks.ToList();
        }

        public override string ToString()
        {
            return FilterName;
        }
    }
}
