using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PlayerBus
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PlaybackModel", Name = "Filter")]
    public partial class Filter : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _FilterId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _FilterName;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _MovieName;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _MovieDescription;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _DiscLabel;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _PlaylistName;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _FilterCreator;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Guid _FilterIdentifier;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private DateTime _CreationDate;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private DateTime _ModifiedDate;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private DateTime? _DownloadDate;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private DateTime? _UploadDate;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static Filter CreateFilter(int filterId, Guid filterIdentifier, DateTime creationDate, DateTime modifiedDate)
        {
            Filter filter = new Filter();
            filter.FilterId = filterId;
            filter.FilterIdentifier = filterIdentifier;
            filter.CreationDate = creationDate;
            filter.ModifiedDate = modifiedDate;
            return filter;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int FilterId
        {
            get
            {
                return _FilterId;
            }
            set
            {
                ReportPropertyChanging("FilterId");
                _FilterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FilterId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string FilterName
        {
            get
            {
                return _FilterName;
            }
            set
            {
                ReportPropertyChanging("FilterName");
                _FilterName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FilterName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MovieName
        {
            get
            {
                return _MovieName;
            }
            set
            {
                ReportPropertyChanging("MovieName");
                _MovieName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MovieName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MovieDescription
        {
            get
            {
                return _MovieDescription;
            }
            set
            {
                ReportPropertyChanging("MovieDescription");
                _MovieDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MovieDescription");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string DiscLabel
        {
            get
            {
                return _DiscLabel;
            }
            set
            {
                ReportPropertyChanging("DiscLabel");
                _DiscLabel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DiscLabel");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string PlaylistName
        {
            get
            {
                return _PlaylistName;
            }
            set
            {
                ReportPropertyChanging("PlaylistName");
                _PlaylistName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PlaylistName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string FilterCreator
        {
            get
            {
                return _FilterCreator;
            }
            set
            {
                ReportPropertyChanging("FilterCreator");
                _FilterCreator = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FilterCreator");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public Guid FilterIdentifier
        {
            get
            {
                return _FilterIdentifier;
            }
            set
            {
                ReportPropertyChanging("FilterIdentifier");
                _FilterIdentifier = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FilterIdentifier");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
            set
            {
                ReportPropertyChanging("ModifiedDate");
                _ModifiedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedDate");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? DownloadDate
        {
            get
            {
                return _DownloadDate;
            }
            set
            {
                ReportPropertyChanging("DownloadDate");
                _DownloadDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DownloadDate");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? UploadDate
        {
            get
            {
                return _UploadDate;
            }
            set
            {
                ReportPropertyChanging("UploadDate");
                _UploadDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UploadDate");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_FilterMark_0", "FilterMark")]
        public EntityCollection<FilterMark> FilterMarks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FilterMark>("PlaybackModel.FK_FilterMark_0", "FilterMark");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FilterMark>("PlaybackModel.FK_FilterMark_0", "FilterMark", value);
                }
            }
        }
    }
}
