using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PlayerBus
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PlaybackModel", Name = "ProfileIntensity")]
    public class ProfileIntensity : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _ProfileIntensityId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static ProfileIntensity CreateProfileIntensity(long profileIntensityId)
        {
            ProfileIntensity profileIntensity = new ProfileIntensity();
            profileIntensity.ProfileIntensityId = profileIntensityId;
            return profileIntensity;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long ProfileIntensityId
        {
            get
            {
                return _ProfileIntensityId;
            }
            set
            {
                ReportPropertyChanging("ProfileIntensityId");
                _ProfileIntensityId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProfileIntensityId");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_ProfileIntensity_0", "FilterMarkIntensity")]
        public FilterMarkIntensity FilterMarkIntensity
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMarkIntensity>("PlaybackModel.FK_ProfileIntensity_0", "FilterMarkIntensity").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMarkIntensity>("PlaybackModel.FK_ProfileIntensity_0", "FilterMarkIntensity").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<FilterMarkIntensity> FilterMarkIntensityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMarkIntensity>("PlaybackModel.FK_ProfileIntensity_0", "FilterMarkIntensity");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FilterMarkIntensity>("PlaybackModel.FK_ProfileIntensity_0", "FilterMarkIntensity", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_ProfileIntensity_1", "Profile")]
        public Profile Profile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PlaybackModel.FK_ProfileIntensity_1", "Profile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PlaybackModel.FK_ProfileIntensity_1", "Profile").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<Profile> ProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PlaybackModel.FK_ProfileIntensity_1", "Profile");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Profile>("PlaybackModel.FK_ProfileIntensity_1", "Profile", value);
                }
            }
        }

        public System.Collections.Generic.List<FilterMarkIntensity> Intensities { get; set; }

        public string IntensityDesc {
            get
            {
                if (this.FilterMarkIntensity == null) return null;

                return this.FilterMarkIntensity.IntensityDescription;
            }
            set { }
        }
        public int IntensityMax {
            get
            {
                if (this.Intensities == null || this.FilterMarkIntensity == null)
                    return 1;


                return (int)this.Intensities.Where(i => i.FilterMarkCategory.FilterMarkCategoryId == this.FilterMarkIntensity.FilterMarkCategory.FilterMarkCategoryId).Select(i => i.IntensityNumber).DefaultIfEmpty(this.FilterMarkIntensity.IntensityNumber).Max();
            }
            set { }
        }
        public int IntensityValue
        {
            get {
                if (this.FilterMarkIntensity == null) return 1;

                return (int)this.FilterMarkIntensity.IntensityNumber;
            }
            set
            {
                // Without a linked intensity there is no category to choose a level from.
                if (this.Intensities == null || this.Intensities.Count == 0 || this.FilterMarkIntensity == null) return;

                if (this.Intensities.Where(fmi => fmi.IntensityNumber <= value && fmi.FilterMarkCategory.FilterMarkCategoryId == this.FilterMarkIntensity.FilterMarkCategory.FilterMarkCategoryId).Count() > 0)
                {
                    //this is a hack to deal with 2 intensities having the same number
                    List<FilterMarkIntensity> closenumbers = this.Intensities.Where(fmi => fmi.IntensityNumber <= value && fmi.FilterMarkCategory.FilterMarkCategoryId == this.FilterMarkIntensity.FilterMarkCategory.FilterMarkCategoryId).ToList();
                    this.FilterMarkIntensity = closenumbers.OrderBy(o => o.IntensityNumber).Last();
                }
                else
                    this.FilterMarkIntensity = this.Intensities.Where(fmi => fmi.IntensityNumber >= value && fmi.FilterMarkCategory.FilterMarkCategoryId == this.FilterMarkIntensity.FilterMarkCategory.FilterMarkCategoryId).OrderBy(o => o.IntensityNumber).DefaultIfEmpty(this.FilterMarkIntensity).First();
            }
        }

        public string CategoryDesc {
            get
            {
                if (this.FilterMarkIntensity == null || this.FilterMarkIntensity.FilterMarkCategory == null) return "";

                return this.FilterMarkIntensity.FilterMarkCategory.CategoryName;
            }
        }
    }
}
