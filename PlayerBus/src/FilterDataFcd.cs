/*
 * Reads and writes the playback filter database through short-lived PlaybackEntities1 sessions
 * built from one shared connection string, covering filters, their marks, profiles, intensity
 * defaults and a single application-settings row. Methods without a session parameter open their
 * own session and dispose it before returning, so anything they return is already materialized,
 * with the needed relations pulled in by Include. Methods that take a session leave saving to the
 * caller, except SaveFilter and SaveDefaultLevels. Profile defaults come from AgeDefaultIntensity,
 * which looks for a category override row before the general age rows, and SetMarkDefault uses the
 * resulting level to add or remove the link between a mark and a profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Player;

using Player.Logging;

namespace PlayerBus
{
    public static class FilterDataFcd
    {
        /// <summary>
        /// Entity Framework connection string: the metadata resources describe the model, and the
        /// store is a SQLite database named by a relative file name.
        /// </summary>
        public const String conn = "metadata=res://*/Playback.csdl|res://*/Playback.ssdl|res://*/Playback.msl;provider=System.Data.SQLite;provider connection string='data source=Playback.dbs'";

		/// <summary>
		/// The list is built with ToList before the session is disposed, so the filters stay usable
		/// afterwards, but only relations loaded by Include can be read from them.
		/// </summary>
		public static List<Filter> AllFilters(bool includeAll)
        {
			using (PlaybackEntities1 session = new PlaybackEntities1 (conn)) {
				return AllFilters (includeAll, session);
			}
        }
		/// <summary>
		/// With includeAll set, each filter comes with its marks, the marks' profile links and the
		/// linked profiles; otherwise only the filter rows are read.
		/// </summary>
		public static List<Filter> AllFilters(bool includeAll, PlaybackEntities1 session)
        {
            List<Filter> ret = null;
            Logger.LogDebug(null, "AllFilters DONE");
            if (includeAll)
            {
                Logger.LogDebug(null, "Reading all data from filters");
                ret = session.Filters.Include("FilterMarks.ProfileFilterMarks.Profile").Select(f=>f).ToList();
            }
            else
            {
                Logger.LogDebug(null, "Reading filter list");
                ret = session.Filters.Select(f=>f).ToList();
            }
            Logger.LogDebug(null, "AllFilters DONE");
            return ret;
        }
        /// <summary>
        /// Loads the source filter with its marks, then builds a detached copy that gets fresh
        /// creation and modified dates and new GUIDs for the filter and every mark. UploadDate is
        /// not copied, so the copy counts as never uploaded in ReadPendingUploads.
        /// </summary>
        public static void CopyFilter(int filterId, String newName)
        {
            Filter old = FilterById(filterId, true);
            Filter newf = new Filter();
            newf.CreationDate = DateTime.Now;
            newf.ModifiedDate = DateTime.Now;
            newf.DownloadDate = old.DownloadDate;
            newf.DiscLabel = old.DiscLabel;
            newf.FilterCreator = old.FilterCreator;
            newf.FilterIdentifier = Guid.NewGuid();
            newf.FilterName = newName;
            newf.MovieDescription = old.MovieDescription;
            newf.MovieName = old.MovieName;
            newf.PlaylistName = old.PlaylistName;
            foreach (FilterMark fm in old.FilterMarks)
            {
                FilterMark newfm = new FilterMark();
                newfm.CategoryId = fm.CategoryId;
                newfm.Description = fm.Description;
                newfm.EndTime = fm.EndTime;
                newfm.EndTimeStr = fm.EndTimeStr;
                // Assigning Filter links the copied mark to newf; the save loop below reaches the
                // copies through newf.FilterMarks.
                newfm.Filter = newf;
                newfm.FilterMarkIdentifier = Guid.NewGuid();
                newfm.Intensity = fm.Intensity;
                newfm.StartTime = fm.StartTime;
                newfm.StartTimeStr = fm.StartTimeStr;
                newfm.FilterAction = fm.FilterAction;
            }
            using (PlaybackEntities1 session = new PlaybackEntities1(conn))
            {
                session.AddToFilters(newf);
                foreach (FilterMark fm in newf.FilterMarks)
                {
                    fm.Filter = newf;
                    session.AddToFilterMarks(fm);
                }
                session.SaveChanges();
            }
        }
        public static void Rename(int filterId, String newName)
        {
            using (PlaybackEntities1 session = new PlaybackEntities1(conn))
            {
                // First throws when no filter has this id.
                Filter f = session.Filters.Where(f1 => f1.FilterId == filterId).First();
                f.FilterName = newName;
                f.ModifiedDate = DateTime.Now;
                session.SaveChanges();
            }
        }
        public static void Delete(int filterId)
        {
            using (PlaybackEntities1 session = new PlaybackEntities1(conn))
            {
                Filter f = session.Filters.Where(f1 => f1.FilterId == filterId).First();
				session.DeleteObject (f);
				session.SaveChanges ();
            }
        }
		public static Filter FilterById(int filterId)  
		{
			return FilterById (filterId, false);
		}
		public static Filter FilterById(int filterId, bool includeFilterMarks)  
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) 
			{
				return FilterById (filterId, includeFilterMarks, session);
			}
		}
		/// <summary>
		/// First throws if the id is not found, so callers must pass an existing id.
		/// </summary>
		private static Filter FilterById(int filterId, bool includeFilterMarks, PlaybackEntities1 session)  
		{
			if (includeFilterMarks)
            	return session.Filters.Include("FilterMarks.ProfileFilterMarks.Profile").Where (f => f.FilterId == filterId).First ();
			else
				return session.Filters.Where (f => f.FilterId == filterId).First ();
		}
		public static List<Profile> AllProfiles(PlaybackEntities1 session)  
		{
			return session.Profiles.Include ("ProfileIntensities.FilterMarkIntensity.FilterMarkCategory").Select (f => f).ToList ();
		}
		public static List<FilterMarkCategory> AllCategories(PlaybackEntities1 session)
		{
			return session.FilterMarkCategories.Include ("FilterMarkIntensities").Select (f => f).ToList ();
		}
		/// <summary>
		/// Blank marks are removed before LinkInsert so they are never inserted, and the modified
		/// date is stamped last so the filter shows up again in ReadPendingUploads.
		/// </summary>
		public static void SaveFilter(Filter filter, PlaybackEntities1 session) 
        {
			RemoveAccidentalItem (filter, session);
            LinkInsert(session, filter);
            filter.ModifiedDate = DateTime.Now;
            session.SaveChanges();
		}
		private static void RemoveAccidentalItem(Filter filter, PlaybackEntities1 session)
		{
			// Walks backwards because marks are removed while iterating; the list is rebuilt each
			// pass so the index matches the shrinking collection.
			for (int fmc = filter.FilterMarks.Count - 1; fmc >= 0; fmc--) {
				FilterMark fm = filter.FilterMarks.ToList () [fmc];
				// A mark counts as blank only when category, start, end and intensity are all 0
				// and the description is null or empty.
				if (fm.CategoryId == 0 && String.IsNullOrEmpty (fm.Description) &&
					fm.EndTime == 0 && fm.StartTime == 0 && fm.Intensity == 0) {
					filter.FilterMarks.Remove (fm);
					session.DeleteObject (fm);
				}
			}
		}
        private static void SetFilterMarkValues(FilterMark dest, FilterMark source)
        {
            dest.CategoryId = source.CategoryId;
            dest.Description = source.Description;
            dest.EndTime = source.EndTime;
            dest.EndTimeStr = source.EndTimeStr;
            dest.StartTime = source.StartTime;
            dest.StartTimeStr = source.StartTimeStr;
            dest.FilterAction = source.FilterAction;
            dest.FilterMarkIdentifier = source.FilterMarkIdentifier;
            dest.Intensity = source.Intensity;
        }

		// select values that can be modified on the properties window when selected in the filter list
        private static void SetFilterValues(Filter upd, Filter saver)
        {
            saver.FilterName = upd.FilterName;
            saver.ModifiedDate = DateTime.Now;
            saver.MovieDescription = upd.MovieDescription;
        }
		private static void LinkInsert(PlaybackEntities1 session, Filter filter)
		{
			// An id of 0 marks an entity not yet stored: it gets a new GUID and is added to the
			// session. Profile links with id 0 are added without a GUID.
			if (filter.FilterId == 0) {
				filter.FilterIdentifier = Guid.NewGuid ();
				session.AddToFilters (filter);
			}
			foreach (FilterMark fm in filter.FilterMarks) {
				if (fm.FilterMarkId == 0) {
					fm.FilterMarkIdentifier = Guid.NewGuid ();
					session.AddToFilterMarks (fm);
				}
				foreach (ProfileFilterMark pfm in fm.ProfileFilterMarks) {
					if (pfm.ProfileFilterMarkId == 0)
						session.AddToProfileFilterMarks (pfm);
				}
			}
		}
        /// <summary>
        /// The given marks are linked to the new filter from both sides, then LinkInsert adds the
        /// filter and every unsaved mark because their ids are still 0.
        /// </summary>
        public static void NewMarkedFilter(string filterName, string movieDescription, string movieName, string playListName, string diskLabel, string creator, List<FilterMark> newMarks)
        {
            Filter newf = new Filter();
            newf.ModifiedDate = DateTime.Now;
            newf.CreationDate = DateTime.Now;
            newf.DiscLabel = diskLabel;
            newf.FilterCreator = creator;
            newf.PlaylistName = playListName;
            newf.MovieDescription = movieDescription;
			newf.MovieName = movieName;
            newf.FilterName = filterName;
            foreach (FilterMark nm in newMarks)
            {
                nm.Filter = newf;
                newf.FilterMarks.Add(nm);
            }
            using (PlaybackEntities1 session = new PlaybackEntities1(conn))
            {
				LinkInsert(session, newf);
                session.SaveChanges();
            }

        }

		/// <summary>
		/// fmis returns every intensity row, and each loaded ProfileIntensity gets that same list
		/// instance as its Intensities.
		/// </summary>
		public static List<Profile> AllProfilesAndIntensity(PlaybackEntities1 pe, out List<FilterMarkIntensity> fmis)
		{
			fmis = pe.FilterMarkIntensities.Select(p => p).ToList();
			List<Profile> l = pe.Profiles.Include("ProfileIntensities.FilterMarkIntensity.FilterMarkCategory").Select(p => p).ToList();
			foreach (Profile p in l)
			{
				foreach(ProfileIntensity pint in p.ProfileIntensities)
				{
					pint.Intensities = fmis;
				}
			}
			return l;
		}
		/// <summary>
		/// The new profile starts in January twenty years before the current year. It gets one
		/// ProfileIntensity per category, starting on the first intensity in fmis for that
		/// category, so First throws if a category has none. Nothing is saved here.
		/// </summary>
		public static Profile MakeNewProfile(PlaybackEntities1 pe, String name, List<FilterMarkIntensity> fmis)
		{
			Profile p = new Profile();
            
			p.Month = 1;
			p.Name = name;
			p.Year = DateTime.Today.Year - 20;
			pe.AddToProfiles(p);
			List<FilterMarkCategory> l = pe.FilterMarkCategories.Select(mc=>mc).ToList();
			foreach (FilterMarkCategory fmc in l) 
			{
				ProfileIntensity pi = new ProfileIntensity();
				pi.Intensities = fmis;
                pi.Profile = p;
                pi.FilterMarkIntensity = fmis.Where(fmi => fmi.FilterMarkCategory.FilterMarkCategoryId == fmc.FilterMarkCategoryId).First();
                pe.AddToProfileIntensities(pi);
			}
			SetAgeDefaults(p, pe, fmis);
			return p;
		}
		public static void SetAgeDefaults(Profile p, PlaybackEntities1 pe, List<FilterMarkIntensity> fmis)
		{
			foreach (ProfileIntensity pi in p.ProfileIntensities) 
			{
				// Each category's value is the age default; for example, with a general
				// DefaultLevel row for ages 13 to 17 at intensity 2, a profile aged 15 gets 2.
				pi.IntensityValue = Convert.ToInt32(AgeDefaultIntensity(p.AgeYears, Convert.ToInt32(pi.FilterMarkIntensity.FilterMarkCategory.FilterMarkCategoryId)));
			}
		}
		/// <summary>
		/// Convert.ToInt32 throws FormatException for non-numeric seconds and turns null into 0.
		/// Saving here also records that the backup question has been answered.
		/// </summary>
		public static void SaveSettings(String seconds, bool hideLanguageDescription, bool uploadFilters) 
		{
			using (PlaybackEntities1 pe = new PlaybackEntities1(conn)) 
			{
				ApplicationSetting a = pe.ApplicationSettings.Select(a1 => a1).FirstOrDefault();
				if (a == null) {
					a = new ApplicationSetting ();
					pe.AddToApplicationSettings (a);
				}
				a.DefaultSeconds = Convert.ToInt32 (seconds);
				a.HideLanguageDescriptions = hideLanguageDescription;
				a.AutoBackup = uploadFilters;
				a.AskedAboutBackup = true;
				// The saved row is published through FilterMark.sett before the changes are
				// written.
				FilterMark.sett = a;
				pe.SaveChanges ();
			}
		}
		public static ApplicationSetting ReadSetting()
		{
			using (PlaybackEntities1 pe = new PlaybackEntities1(conn))
			{
				return pe.ApplicationSettings.Select(a=>a).FirstOrDefault();
			}
		}
		public static List<DefaultLevel> ReadDefaultLevels(PlaybackEntities1 pe, out int maxIndex)
		{
			// maxIndex is the highest IntensityNumber across all intensity rows.
			maxIndex = (int)pe.FilterMarkIntensities.Select(fmi => fmi.IntensityNumber).Max();

			return pe.DefaultLevels.Select(dl => dl).ToList();
		}
		public static void SaveDefaultLevels(PlaybackEntities1 pe) 
		{
			pe.SaveChanges();
		}
		/// <summary>
		/// possibleDefaultLevel must be null or a DefaultLevel; null adds a new row to the session.
		/// Changes are only written when SaveDefaultLevels is called.
		/// </summary>
		public static void RecordSetting(PlaybackEntities1 pe, int start, int end, int defaultLevel, Object possibleDefaultLevel) 
		{
			DefaultLevel dl = null;
			if (possibleDefaultLevel != null)
			{
				dl = (DefaultLevel)possibleDefaultLevel;
			}
			else
			{
				dl = new DefaultLevel();
				pe.AddToDefaultLevels(dl);
			}
			dl.AgeStart = start;
			dl.AgeEnd = end;
			dl.DefaultIntensity = defaultLevel;
		}
		public static IEnumerable<Filter> MovieFilters(String volumeLabel) 
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) {
				return session.Filters.Include ("FilterMarks.ProfileFilterMarks.Profile").Where (f => f.DiscLabel == volumeLabel).ToList ();
			}
		}
		// save email and password in setting table
		public static void LinkUser(String userName, String password) 
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) {
				ApplicationSetting a = session.ApplicationSettings.Select(a1=>a1).FirstOrDefault();
				if (a == null) {
					a = new ApplicationSetting();
					session.AddToApplicationSettings (a);
				}
				a.WebUserAccountName = userName;
				// The password is stored as Base64 of its UTF-32 bytes: two characters give 8
				// bytes and a 12-character string.
				byte[] pbytes = UTF32Encoding.UTF32.GetBytes(password);
				a.WebLicenseId = Convert.ToBase64String(pbytes);
				session.SaveChanges ();
			}
		}
		// get email and password from setting table or null
		public static void LicenseInfo(out String userName, out String licenseId) 
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) {
				ApplicationSetting a = session.ApplicationSettings.Select(a1=>a1).FirstOrDefault();
				if (a == null) {
					userName = null;
					licenseId = null;
				} else {
					userName = a.WebUserAccountName;
					licenseId = a.WebLicenseId;
				}
			}
		}
		public static void GetUploadInfo(out bool userAsked, out bool doUpload)
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) {
				ApplicationSetting a = session.ApplicationSettings.Select(a1=>a1).FirstOrDefault();
				if (a == null) {
					userAsked = false;
					doUpload = false;
				} else {
					// The nullable flags read as false when unset, the same as when no settings
					// row exists.
					userAsked = a.AskedAboutBackup ?? false;
					doUpload = a.AutoBackup ?? false;
				}
			}
		}
		public static void SaveUserUploadOption(bool doUpload)
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) {
				ApplicationSetting a = session.ApplicationSettings.Select(a1=>a1).FirstOrDefault();
				if (a == null) {
					a = new ApplicationSetting();
					session.AddToApplicationSettings (a);
				}
				a.AskedAboutBackup = true;
				a.AutoBackup = doUpload;
				session.SaveChanges ();
			}
		}
		public static List<Filter> ReadPendingUploads() 
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) {
				// Pending means never uploaded or modified after the last upload; MarkUpload
				// clears this until the next SaveFilter stamps a newer ModifiedDate.
				return session.Filters.Include("FilterMarks.ProfileFilterMarks.Profile").Where(f => f.UploadDate == null || f.ModifiedDate > f.UploadDate).Select(f=>f).ToList();
			}
		}
		public static void MarkUpload(Filter f)
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) {
				// Looks the filter up again by id because f may come from a session that has
				// already been disposed.
				Filter ff = session.Filters.Where(f1 => f1.FilterId == f.FilterId).FirstOrDefault();
				ff.UploadDate = DateTime.Now;
				session.SaveChanges ();
			}
		}
		public static String DefaultSceneBreak() 
		{
			using (PlaybackEntities1 pe = new PlaybackEntities1(conn))
			{
				ApplicationSetting a = pe.ApplicationSettings.Select(a1 => a1).FirstOrDefault();
				if (a == null)
				{
					// Without a settings row the scene break defaults to 5 seconds.
					return "5";
				}
				else
				{
					return a.DefaultSeconds.ToString();
				}
            }
		}
		/// <summary>
		/// Opens its own session on every call. Rows whose CategoryOverride equals the category
		/// win; otherwise the first general row whose inclusive age range holds the age is used,
		/// and 0 if none does. With age 10 and category 3, a row for ages 8 to 12 overriding
		/// category 3 is taken before any general row.
		/// </summary>
		public static long AgeDefaultIntensity(int age, int category) 
		{
			using (PlaybackEntities1 pe = new PlaybackEntities1(conn))
			{
				IQueryable<DefaultLevel> l1 = pe.DefaultLevels.Where(dl=>dl.CategoryOverride == category && dl.AgeStart <= age && dl.AgeEnd >= age);
				if (l1.Count() > 0)
				{
					return l1.First().DefaultIntensity;
				}
				List<DefaultLevel> l = pe.DefaultLevels.Where(a => a.CategoryOverride == null).ToList();
				foreach (DefaultLevel dl in l)
				{
					if (dl.AgeStart <= age && dl.AgeEnd >= age)
					{
						return dl.DefaultIntensity;
					}
				}
				return 0;
            }
		}
		/// <summary>
		/// Every item must be a FilterMark. UseFilter becomes true when the mark's intensity is
		/// above the age default for its category, and the method returns true if any mark's
		/// UseFilter changed.
		/// </summary>
		public static bool SetDefaultProfileMarks(PlaybackEntities1 session, Profile prof, System.Collections.IList iList)
		{
			bool ret = false;
			foreach (FilterMark f in iList) 
			{
				long val = FilterDataFcd.AgeDefaultIntensity(prof.AgeYears, Convert.ToInt32(f.CategoryId));

				if (f.UseFilter != (f.Intensity > val)) {
					ret = true;
				}
				f.UseFilter = (f.Intensity > val);
			}
			return ret;
		}
		/// <summary>
		/// For each profile, defaults are reapplied only to unsaved marks (id 0) and to changedFM;
		/// other saved marks are left as they are. Marks with no category list get the one shared
		/// list read here.
		/// </summary>
		public static void SetDefaultProfileMarks(Filter filter, PlaybackEntities1 session, List<Profile> list, FilterMark changedFM)
		{
			List<FilterMarkCategory> l = session.FilterMarkCategories.Select(c=>c).ToList();
			foreach (Profile p in list) 
			{
				foreach (FilterMark fm in filter.FilterMarks) 
				{
					if (fm.FilterMarkCategories == null)
						fm.FilterMarkCategories = l;
					if (fm.FilterMarkId > 0 && fm.FilterMarkId != changedFM.FilterMarkId)
						continue;
					SetMarkDefault(session, p, fm);
				}
			}
		}
		/// <summary>
		/// Compares the mark's intensity with the profile's level for its category. Above the
		/// level, an existing profile link is kept or a new one is added; at or below it, an
		/// existing link is removed. Returns whether the level is exceeded; for example, intensity
		/// 3 against level 2 adds the link and returns true.
		/// </summary>
		public static bool SetMarkDefault(PlaybackEntities1 session, Profile prof, FilterMark fm) 
		{
			long val = ProfileDefault(prof, fm.GetIntensity());
			bool foundPfm = false;
			var pll = fm.ProfileFilterMarks.Where (pfm => pfm.Profile.ProfileId == prof.ProfileId);
			// A profile with id 0 is not yet stored, so no existing link is looked up for it.
			if (prof.ProfileId > 0) {
				foundPfm = (pll.Count () > 0);
			}
			// If intensity is above default level, add profile filter mark
			if (fm.Intensity > val) {
				if (!foundPfm) {
					ProfileFilterMark pfm = new ProfileFilterMark ();
					pfm.FilterMark = fm;
					pfm.Profile = prof;
					session.AddToProfileFilterMarks (pfm);
					fm.ProfileFilterMarks.Add (pfm);
					fm.UseFilter = true;
				}
				return true;
			} else {
				if (foundPfm) {
					ProfileFilterMark pfm = pll.First ();
					fm.ProfileFilterMarks.Remove (pfm);
					session.DeleteObject (pfm);
					fm.UseFilter = false;
				}
				return false;
			}
		}
		private static long ProfileDefault(Profile prof, FilterMarkIntensity filterMarkIntensity) 
		{
			if (filterMarkIntensity != null) {
				// Uses the profile's chosen intensity in the mark's category; First throws if the
				// profile has no intensity for that category. A mark with no intensity falls back
				// to the general age default.
				var inl = prof.ProfileIntensities.Where (pi => 
					pi.FilterMarkIntensity.FilterMarkCategory.FilterMarkCategoryId ==
					filterMarkIntensity.FilterMarkCategory.FilterMarkCategoryId);
				return inl.First ().FilterMarkIntensity.IntensityNumber;
			} else
				return AgeDefaultIntensity (prof.AgeYears, 0);
		}
		/// <summary>
		/// Applies SetMarkDefault for one profile to every mark of every filter in the session; the
		/// caller saves.
		/// </summary>
		public static void SetAllProfileFilterDefaults(PlaybackEntities1 pe, Profile prof)
		{
			List<Filter> l = AllFilters (true, pe);
			List<FilterMarkCategory> lfmc = pe.FilterMarkCategories.Select(c=>c).ToList();
			foreach (Filter f in l) 
			{
				foreach (FilterMark fm in f.FilterMarks) 
				{
					if (fm.FilterMarkCategories == null)
						fm.FilterMarkCategories = lfmc;
					SetMarkDefault (pe, prof, fm);
				}
			}
		}
		public static bool DuplicateFilterExists(String filterName)
		{
			using (PlaybackEntities1 session = new PlaybackEntities1(conn)) {
				// Empty trim arrays strip whitespace, so a stored name such as " Movie " matches
				// the argument "Movie".
				IQueryable<Filter> l = session.Filters.Where(f => f.FilterName.TrimStart(new char[] { }).TrimEnd(new char[] { }) == filterName.Trim());
				return (l.Count() > 0);
			}
		}
	}
}
