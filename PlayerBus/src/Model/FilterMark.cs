using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PlayerBus
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PlaybackModel", Name = "FilterMark")]
    public partial class FilterMark : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _FilterMarkId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _CategoryId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _Intensity;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _Description;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private decimal _StartTime;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private decimal _EndTime;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _StartTimeStr;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _EndTimeStr;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _FilterAction;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Guid _FilterMarkIdentifier;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static FilterMark CreateFilterMark(long filterMarkId, long categoryId, long intensity, decimal startTime, decimal endTime, Guid filterMarkIdentifier)
        {
            FilterMark filterMark = new FilterMark();
            filterMark.FilterMarkId = filterMarkId;
            filterMark.CategoryId = categoryId;
            filterMark.Intensity = intensity;
            filterMark.StartTime = startTime;
            filterMark.EndTime = endTime;
            filterMark.FilterMarkIdentifier = filterMarkIdentifier;
            return filterMark;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long FilterMarkId
        {
            get
            {
                return _FilterMarkId;
            }
            set
            {
                ReportPropertyChanging("FilterMarkId");
                _FilterMarkId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FilterMarkId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CategoryId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long Intensity
        {
            get
            {
                return _Intensity;
            }
            set
            {
                ReportPropertyChanging("Intensity");
                _Intensity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Intensity");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                ReportPropertyChanging("StartTime");
                _StartTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartTime");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                ReportPropertyChanging("EndTime");
                _EndTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndTime");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string StartTimeStr
        {
            get
            {
                return _StartTimeStr;
            }
            set
            {
                ReportPropertyChanging("StartTimeStr");
                _StartTimeStr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StartTimeStr");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string EndTimeStr
        {
            get
            {
                return _EndTimeStr;
            }
            set
            {
                ReportPropertyChanging("EndTimeStr");
                _EndTimeStr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EndTimeStr");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string FilterAction
        {
            get
            {
                return _FilterAction;
            }
            set
            {
                ReportPropertyChanging("FilterAction");
                _FilterAction = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FilterAction");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public Guid FilterMarkIdentifier
        {
            get
            {
                return _FilterMarkIdentifier;
            }
            set
            {
                ReportPropertyChanging("FilterMarkIdentifier");
                _FilterMarkIdentifier = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FilterMarkIdentifier");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_FilterMark_0", "Filter")]
        public Filter Filter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Filter>("PlaybackModel.FK_FilterMark_0", "Filter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Filter>("PlaybackModel.FK_FilterMark_0", "Filter").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<Filter> FilterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Filter>("PlaybackModel.FK_FilterMark_0", "Filter");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Filter>("PlaybackModel.FK_FilterMark_0", "Filter", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_ProfileFilterMark_0", "ProfileFilterMark")]
        public EntityCollection<ProfileFilterMark> ProfileFilterMarks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProfileFilterMark>("PlaybackModel.FK_ProfileFilterMark_0", "ProfileFilterMark");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProfileFilterMark>("PlaybackModel.FK_ProfileFilterMark_0", "ProfileFilterMark", value);
                }
            }
        }
    }
}
