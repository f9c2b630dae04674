using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PlayerBus
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PlaybackModel", Name = "FilterMarkIntensity")]
    public partial class FilterMarkIntensity : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _FilterMarkIntensityId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _IntensityNumber;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _IntensityDescription;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static FilterMarkIntensity CreateFilterMarkIntensity(long filterMarkIntensityId, long intensityNumber)
        {
            FilterMarkIntensity filterMarkIntensity = new FilterMarkIntensity();
            filterMarkIntensity.FilterMarkIntensityId = filterMarkIntensityId;
            filterMarkIntensity.IntensityNumber = intensityNumber;
            return filterMarkIntensity;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long FilterMarkIntensityId
        {
            get
            {
                return _FilterMarkIntensityId;
            }
            set
            {
                ReportPropertyChanging("FilterMarkIntensityId");
                _FilterMarkIntensityId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FilterMarkIntensityId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long IntensityNumber
        {
            get
            {
                return _IntensityNumber;
            }
            set
            {
                ReportPropertyChanging("IntensityNumber");
                _IntensityNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IntensityNumber");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IntensityDescription
        {
            get
            {
                return _IntensityDescription;
            }
            set
            {
                ReportPropertyChanging("IntensityDescription");
                _IntensityDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IntensityDescription");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_FilterMarkIntensity_0", "FilterMarkCategory")]
        public FilterMarkCategory FilterMarkCategory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMarkCategory>("PlaybackModel.FK_FilterMarkIntensity_0", "FilterMarkCategory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMarkCategory>("PlaybackModel.FK_FilterMarkIntensity_0", "FilterMarkCategory").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<FilterMarkCategory> FilterMarkCategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMarkCategory>("PlaybackModel.FK_FilterMarkIntensity_0", "FilterMarkCategory");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FilterMarkCategory>("PlaybackModel.FK_FilterMarkIntensity_0", "FilterMarkCategory", value);
                }
            }
        }
    }
}
