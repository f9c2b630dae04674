using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PlayerBus
{
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PlaybackModel", Name = "ApplicationSetting")]
    public partial class ApplicationSetting : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _ApplicationSettingId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private long _DefaultSeconds = 5;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool _HideLanguageDescriptions;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool? _AutoBackup;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool? _AskedAboutBackup;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _WebUserAccountName;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _WebLicenseId;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static ApplicationSetting CreateApplicationSetting(long applicationSettingId, long defaultSeconds, bool hideLanguageDescriptions)
        {
            ApplicationSetting applicationSetting = new ApplicationSetting();
            applicationSetting.ApplicationSettingId = applicationSettingId;
            applicationSetting.DefaultSeconds = defaultSeconds;
            applicationSetting.HideLanguageDescriptions = hideLanguageDescriptions;
            return applicationSetting;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long ApplicationSettingId
        {
            get
            {
                return _ApplicationSettingId;
            }
            set
            {
                ReportPropertyChanging("ApplicationSettingId");
                _ApplicationSettingId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationSettingId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long DefaultSeconds
        {
            get
            {
                return _DefaultSeconds;
            }
            set
            {
                ReportPropertyChanging("DefaultSeconds");
                _DefaultSeconds = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultSeconds");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool HideLanguageDescriptions
        {
            get
            {
                return _HideLanguageDescriptions;
            }
            set
            {
                ReportPropertyChanging("HideLanguageDescriptions");
                _HideLanguageDescriptions = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HideLanguageDescriptions");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public bool? AutoBackup
        {
            get
            {
                return _AutoBackup;
            }
            set
            {
                ReportPropertyChanging("AutoBackup");
                _AutoBackup = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AutoBackup");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public bool? AskedAboutBackup
        {
            get
            {
                return _AskedAboutBackup;
            }
            set
            {
                ReportPropertyChanging("AskedAboutBackup");
                _AskedAboutBackup = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AskedAboutBackup");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string WebUserAccountName
        {
            get
            {
                return _WebUserAccountName;
            }
            set
            {
                ReportPropertyChanging("WebUserAccountName");
                _WebUserAccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebUserAccountName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string WebLicenseId
        {
            get
            {
                return _WebLicenseId;
            }
            set
            {
                ReportPropertyChanging("WebLicenseId");
                _WebLicenseId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebLicenseId");
            }
        }
    }
}
