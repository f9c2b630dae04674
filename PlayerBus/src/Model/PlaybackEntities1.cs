using System;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using PlayerBus;

[assembly: EdmSchema]
[assembly: EdmRelationship("PlaybackModel", "FK_FilterMark_0", "Filter", RelationshipMultiplicity.One, typeof(Filter), "FilterMark", RelationshipMultiplicity.Many, typeof(FilterMark))]
[assembly: EdmRelationship("PlaybackModel", "FK_ProfileFilterMark_0", "FilterMark", RelationshipMultiplicity.One, typeof(FilterMark), "ProfileFilterMark", RelationshipMultiplicity.Many, typeof(ProfileFilterMark))]
[assembly: EdmRelationship("PlaybackModel", "FK_ProfileFilterMark_1", "Profile", RelationshipMultiplicity.One, typeof(Profile), "ProfileFilterMark", RelationshipMultiplicity.Many, typeof(ProfileFilterMark))]
[assembly: EdmRelationship("PlaybackModel", "FK_ProfileIntensity_0", "FilterMarkIntensity", RelationshipMultiplicity.One, typeof(FilterMarkIntensity), "ProfileIntensity", RelationshipMultiplicity.Many, typeof(ProfileIntensity))]
[assembly: EdmRelationship("PlaybackModel", "FK_ProfileIntensity_1", "Profile", RelationshipMultiplicity.One, typeof(Profile), "ProfileIntensity", RelationshipMultiplicity.Many, typeof(ProfileIntensity))]
[assembly: EdmRelationship("PlaybackModel", "FK_FilterMarkIntensity_0", "FilterMarkCategory", RelationshipMultiplicity.One, typeof(FilterMarkCategory), "FilterMarkIntensity", RelationshipMultiplicity.Many, typeof(FilterMarkIntensity))]

namespace PlayerBus
{
    public partial class PlaybackEntities1 : ObjectContext
    {
        /// <summary>
        /// Mono's System.Data.Entity lacks the EDM schema resources it loads; the same-named ones in
        /// EntityFramework 6 are served to it from here, once, before the first context is made.
        /// </summary>
        static PlaybackEntities1()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) => typeof(System.Data.Entity.DbContext).Assembly;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public PlaybackEntities1(string connectionString) : base(connectionString, "PlaybackEntities1")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<Filter> Filters
        {
            get
            {
                if (_Filters == null)
                {
                    _Filters = base.CreateObjectSet<Filter>("Filters");
                }
                return _Filters;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<Filter> _Filters;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<FilterMark> FilterMarks
        {
            get
            {
                if (_FilterMarks == null)
                {
                    _FilterMarks = base.CreateObjectSet<FilterMark>("FilterMarks");
                }
                return _FilterMarks;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<FilterMark> _FilterMarks;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<ProfileFilterMark> ProfileFilterMarks
        {
            get
            {
                if (_ProfileFilterMarks == null)
                {
                    _ProfileFilterMarks = base.CreateObjectSet<ProfileFilterMark>("ProfileFilterMarks");
                }
                return _ProfileFilterMarks;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<ProfileFilterMark> _ProfileFilterMarks;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<Profile> Profiles
        {
            get
            {
                if (_Profiles == null)
                {
                    _Profiles = base.CreateObjectSet<Profile>("Profiles");
                }
                return _Profiles;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<Profile> _Profiles;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<ProfileIntensity> ProfileIntensities
        {
            get
            {
                if (_ProfileIntensities == null)
                {
                    _ProfileIntensities = base.CreateObjectSet<ProfileIntensity>("ProfileIntensities");
                }
                return _ProfileIntensities;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<ProfileIntensity> _ProfileIntensities;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<FilterMarkCategory> FilterMarkCategories
        {
            get
            {
                if (_FilterMarkCategories == null)
                {
                    _FilterMarkCategories = base.CreateObjectSet<FilterMarkCategory>("FilterMarkCategories");
                }
                return _FilterMarkCategories;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<FilterMarkCategory> _FilterMarkCategories;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<FilterMarkIntensity> FilterMarkIntensities
        {
            get
            {
                if (_FilterMarkIntensities == null)
                {
                    _FilterMarkIntensities = base.CreateObjectSet<FilterMarkIntensity>("FilterMarkIntensities");
                }
                return _FilterMarkIntensities;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<FilterMarkIntensity> _FilterMarkIntensities;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<ApplicationSetting> ApplicationSettings
        {
            get
            {
                if (_ApplicationSettings == null)
                {
                    _ApplicationSettings = base.CreateObjectSet<ApplicationSetting>("ApplicationSettings");
                }
                return _ApplicationSettings;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<ApplicationSetting> _ApplicationSettings;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ObjectSet<DefaultLevel> DefaultLevels
        {
            get
            {
                if (_DefaultLevels == null)
                {
                    _DefaultLevels = base.CreateObjectSet<DefaultLevel>("DefaultLevels");
                }
                return _DefaultLevels;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private ObjectSet<DefaultLevel> _DefaultLevels;

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToFilters(Filter filter)
        {
            base.AddObject("Filters", filter);
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToFilterMarks(FilterMark filterMark)
        {
            base.AddObject("FilterMarks", filterMark);
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToProfileFilterMarks(ProfileFilterMark profileFilterMark)
        {
            base.AddObject("ProfileFilterMarks", profileFilterMark);
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToProfiles(Profile profile)
        {
            base.AddObject("Profiles", profile);
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToProfileIntensities(ProfileIntensity profileIntensity)
        {
            base.AddObject("ProfileIntensities", profileIntensity);
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToFilterMarkCategories(FilterMarkCategory filterMarkCategory)
        {
            base.AddObject("FilterMarkCategories", filterMarkCategory);
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToFilterMarkIntensities(FilterMarkIntensity filterMarkIntensity)
        {
            base.AddObject("FilterMarkIntensities", filterMarkIntensity);
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToApplicationSettings(ApplicationSetting applicationSetting)
        {
            base.AddObject("ApplicationSettings", applicationSetting);
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public void AddToDefaultLevels(DefaultLevel defaultLevel)
        {
            base.AddObject("DefaultLevels", defaultLevel);
        }
    }
}
