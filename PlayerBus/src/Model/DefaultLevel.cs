using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PlayerBus
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PlaybackModel", Name = "DefaultLevel")]
    public partial class DefaultLevel : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _DefaultLevelId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _AgeStart;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _AgeEnd;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _DefaultIntensity;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long? _CategoryOverride;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static DefaultLevel CreateDefaultLevel(long defaultLevelId, long ageStart, long ageEnd, long defaultIntensity)
        {
            DefaultLevel defaultLevel = new DefaultLevel();
            defaultLevel.DefaultLevelId = defaultLevelId;
            defaultLevel.AgeStart = ageStart;
            defaultLevel.AgeEnd = ageEnd;
            defaultLevel.DefaultIntensity = defaultIntensity;
            return defaultLevel;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long DefaultLevelId
        {
            get
            {
                return _DefaultLevelId;
            }
            set
            {
                ReportPropertyChanging("DefaultLevelId");
                _DefaultLevelId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultLevelId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long AgeStart
        {
            get
            {
                return _AgeStart;
            }
            set
            {
                ReportPropertyChanging("AgeStart");
                _AgeStart = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AgeStart");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long AgeEnd
        {
            get
            {
                return _AgeEnd;
            }
            set
            {
                ReportPropertyChanging("AgeEnd");
                _AgeEnd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AgeEnd");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long DefaultIntensity
        {
            get
            {
                return _DefaultIntensity;
            }
            set
            {
                ReportPropertyChanging("DefaultIntensity");
                _DefaultIntensity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultIntensity");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public long? CategoryOverride
        {
            get
            {
                return _CategoryOverride;
            }
            set
            {
                ReportPropertyChanging("CategoryOverride");
                _CategoryOverride = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CategoryOverride");
            }
        }
    }
}
