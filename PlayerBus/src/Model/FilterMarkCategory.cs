using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PlayerBus
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PlaybackModel", Name = "FilterMarkCategory")]
    public partial class FilterMarkCategory : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _FilterMarkCategoryId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _CategoryName;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _SortNumber;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static FilterMarkCategory CreateFilterMarkCategory(long filterMarkCategoryId, long sortNumber)
        {
            FilterMarkCategory filterMarkCategory = new FilterMarkCategory();
            filterMarkCategory.FilterMarkCategoryId = filterMarkCategoryId;
            filterMarkCategory.SortNumber = sortNumber;
            return filterMarkCategory;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long FilterMarkCategoryId
        {
            get
            {
                return _FilterMarkCategoryId;
            }
            set
            {
                ReportPropertyChanging("FilterMarkCategoryId");
                _FilterMarkCategoryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FilterMarkCategoryId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string CategoryName
        {
            get
            {
                return _CategoryName;
            }
            set
            {
                ReportPropertyChanging("CategoryName");
                _CategoryName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long SortNumber
        {
            get
            {
                return _SortNumber;
            }
            set
            {
                ReportPropertyChanging("SortNumber");
                _SortNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortNumber");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_FilterMarkIntensity_0", "FilterMarkIntensity")]
        public EntityCollection<FilterMarkIntensity> FilterMarkIntensities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FilterMarkIntensity>("PlaybackModel.FK_FilterMarkIntensity_0", "FilterMarkIntensity");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FilterMarkIntensity>("PlaybackModel.FK_FilterMarkIntensity_0", "FilterMarkIntensity", value);
                }
            }
        }
    }
}
