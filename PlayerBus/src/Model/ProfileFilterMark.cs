using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PlayerBus
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PlaybackModel", Name = "ProfileFilterMark")]
    public partial class ProfileFilterMark : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _ProfileFilterMarkId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool _Enabled = true;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static ProfileFilterMark CreateProfileFilterMark(long profileFilterMarkId, bool enabled)
        {
            ProfileFilterMark profileFilterMark = new ProfileFilterMark();
            profileFilterMark.ProfileFilterMarkId = profileFilterMarkId;
            profileFilterMark.Enabled = enabled;
            return profileFilterMark;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long ProfileFilterMarkId
        {
            get
            {
                return _ProfileFilterMarkId;
            }
            set
            {
                ReportPropertyChanging("ProfileFilterMarkId");
                _ProfileFilterMarkId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProfileFilterMarkId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enabled");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_ProfileFilterMark_0", "FilterMark")]
        public FilterMark FilterMark
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMark>("PlaybackModel.FK_ProfileFilterMark_0", "FilterMark").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMark>("PlaybackModel.FK_ProfileFilterMark_0", "FilterMark").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<FilterMark> FilterMarkReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterMark>("PlaybackModel.FK_ProfileFilterMark_0", "FilterMark");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FilterMark>("PlaybackModel.FK_ProfileFilterMark_0", "FilterMark", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmRelationshipNavigationProperty("PlaybackModel", "FK_ProfileFilterMark_1", "Profile")]
        public Profile Profile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PlaybackModel.FK_ProfileFilterMark_1", "Profile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PlaybackModel.FK_ProfileFilterMark_1", "Profile").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<Profile> ProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profile>("PlaybackModel.FK_ProfileFilterMark_1", "Profile");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Profile>("PlaybackModel.FK_ProfileFilterMark_1", "Profile", value);
                }
            }
        }
    }
}
