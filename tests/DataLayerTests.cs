/*
 * Exercises FilterDataFcd directly, beside a PlaybackEntities1 session from TestDatabase.Session
 * that some tests open to arrange or inspect rows. The tests cover the application settings row,
 * the stored licence link and upload choice, and which filters count as pending upload. They also
 * cover age-based default intensities with a category override, the profile filter marks that
 * follow a mark's intensity, and the dropping of an empty mark on save. The last two tests build
 * ProfileIntensity objects in memory to see how they clamp when their lists don't match, and check
 * TimeDisplayConverter's time strings both ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using PlayerBus;

namespace Tests
{
    /// <summary>FilterDataFcd as the forms call it, on a fresh Playback.dbs.</summary>
    [TestFixture]
    public class DataLayerTests
    {
        /// <summary>
        /// NUnit runs this before every test, so no test sees rows another one left behind.
        /// </summary>
        [SetUp]
        public void FreshDatabase()
        {
            TestDatabase.Fresh();
        }

        [Test]
        public void SettingsAreSavedAndReadBack()
        {
            // Before any setting is saved the default scene break is "5" and ReadSetting returns
            // null, so callers must cope with there being no settings row.
            Assert.AreEqual("5", FilterDataFcd.DefaultSceneBreak());
            Assert.IsNull(FilterDataFcd.ReadSetting());

            // The arguments are the seconds as text, whether to hide language descriptions and
            // whether to back up automatically, as the reads below confirm.
            FilterDataFcd.SaveSettings("8", true, false);

            ApplicationSetting setting = FilterDataFcd.ReadSetting();
            // The seconds go in as the string "8" and come back as a number.
            Assert.AreEqual(8, setting.DefaultSeconds);
            Assert.IsTrue(setting.HideLanguageDescriptions);
            Assert.AreEqual(false, setting.AutoBackup);
            Assert.AreEqual("8", FilterDataFcd.DefaultSceneBreak());
            // After these calls the static FilterMark.sett holds the saved seconds too, so marks
            // made from here on see the new default.
            Assert.AreEqual(8, FilterMark.sett.DefaultSeconds);
        }

        [Test]
        public void LicenceLinkAndUploadPreferenceAreStored()
        {
            string userName, licenseId;
            // With no user linked yet, LicenseInfo gives a null user name.
            FilterDataFcd.LicenseInfo(out userName, out licenseId);
            Assert.IsNull(userName);

            FilterDataFcd.LinkUser("ann", "secret");
            FilterDataFcd.LicenseInfo(out userName, out licenseId);
            Assert.AreEqual("ann", userName);
            // The licence id holds Base64 of the password's UTF-32 bytes rather than the plain
            // text; decoding it that way must give back what LinkUser received.
            Assert.AreEqual("secret", System.Text.Encoding.UTF32.GetString(Convert.FromBase64String(licenseId)));

            bool asked, upload;
            // A fresh database reports that the user was never asked about uploads;
            // SaveUserUploadOption(true) makes both outputs true.
            FilterDataFcd.GetUploadInfo(out asked, out upload);
            Assert.IsFalse(asked);
            FilterDataFcd.SaveUserUploadOption(true);
            FilterDataFcd.GetUploadInfo(out asked, out upload);
            Assert.IsTrue(asked && upload);
        }

        [Test]
        public void PendingUploadsAreThoseChangedSinceTheirUpload()
        {
            // A new filter counts as pending because it has never been uploaded.
            Filter filter = TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, FilterAction.SkipScene));
            Assert.AreEqual(1, FilterDataFcd.ReadPendingUploads().Count);

            // MarkUpload takes the filter off the pending list.
            FilterDataFcd.MarkUpload(filter);
            Assert.AreEqual(0, FilterDataFcd.ReadPendingUploads().Count);

            // Saving the filter again through SaveFilter, even unchanged, makes it pending once
            // more, so any save after MarkUpload counts as a change since the upload.
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                Filter stored = FilterDataFcd.AllFilters(true, session).Single();
                FilterDataFcd.SaveFilter(stored, session);
            }
            Assert.AreEqual(1, FilterDataFcd.ReadPendingUploads().Count);
        }

        [Test]
        public void CategoryOverrideWinsOverTheGeneralAgeLevel()
        {
            // general is the default for age 8 in category 2 before any override; the row added
            // below is one higher, covers ages 5 to 10 and only category 2.
            long general = FilterDataFcd.AgeDefaultIntensity(8, 2);
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                DefaultLevel level = new DefaultLevel();
                level.AgeStart = 5;
                level.AgeEnd = 10;
                level.DefaultIntensity = general + 1;
                level.CategoryOverride = 2;
                session.AddToDefaultLevels(level);
                session.SaveChanges();
            }
            // Age 8 in category 2 matches both the age range and the category, so the override
            // wins; category 1, or age 11 (outside 5 to 10), falls back to general.
            Assert.AreEqual(general + 1, FilterDataFcd.AgeDefaultIntensity(8, 2));
            Assert.AreEqual(general, FilterDataFcd.AgeDefaultIntensity(8, 1));
            Assert.AreEqual(general, FilterDataFcd.AgeDefaultIntensity(11, 2));
        }

        [Test]
        public void ProfileFilterMarksFollowTheMarkIntensityAcrossTheProfileLevel()
        {
            // One mark in category 1, whose intensity is moved around the profile's level below.
            TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 1, FilterAction.SkipScene));
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                List<FilterMarkIntensity> fmis;
                // fmis is filled here and handed to MakeNewProfile, which gives the new profile an
                // intensity for each category.
                FilterDataFcd.AllProfilesAndIntensity(session, out fmis);
                Profile sam = FilterDataFcd.MakeNewProfile(session, "Sam", fmis);
                session.SaveChanges();
                // level is the profile's intensity number for category 1, the mark's category.
                long level = sam.ProfileIntensities.Single(p => p.FilterMarkIntensity.FilterMarkCategory.FilterMarkCategoryId == 1).FilterMarkIntensity.IntensityNumber;

                // With the mark's intensity as first made, setting all defaults leaves no
                // ProfileFilterMark rows.
                FilterDataFcd.SetAllProfileFilterDefaults(session, sam);
                session.SaveChanges();
                Assert.AreEqual(0, session.ProfileFilterMarks.Count());

                FilterMark mark = session.FilterMarks.Single();
                // One above the profile's level: SetMarkDefault returns true, adds a
                // ProfileFilterMark and sets the mark's UseFilter.
                mark.Intensity = level + 1;
                Assert.IsTrue(FilterDataFcd.SetMarkDefault(session, sam, mark));
                session.SaveChanges();
                Assert.AreEqual(1, session.ProfileFilterMarks.Count());
                Assert.IsTrue(mark.UseFilter);

                // Back at exactly the profile's level, SetMarkDefault returns false and the
                // ProfileFilterMark is removed again.
                mark.Intensity = level;
                Assert.IsFalse(FilterDataFcd.SetMarkDefault(session, sam, mark));
                session.SaveChanges();
                Assert.AreEqual(0, session.ProfileFilterMarks.Count());
            }
        }

        [Test]
        public void SaveFilterDropsAnAccidentalEmptyMark()
        {
            TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, FilterAction.SkipScene));
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                // An all-default FilterMark is saved alongside a real new one; SaveFilter keeps
                // the real mark and drops the empty one.
                Filter filter = FilterDataFcd.AllFilters(true, session).Single();
                filter.FilterMarks.Add(new FilterMark());
                filter.FilterMarks.Add(TestDatabase.Mark(50, 60, 2, 2, FilterAction.MuteSound));
                FilterDataFcd.SaveFilter(filter, session);
            }
            Filter saved = FilterDataFcd.AllFilters(true).Single();
            // Only the mark at 10 and the new one at 50 remain, compared after sorting by start
            // time.
            Assert.AreEqual(new[] { 10m, 50m }, saved.FilterMarks.Select(m => m.StartTime).OrderBy(t => t).ToArray());
        }

        [Test]
        public void AProfileLevelWithoutItsIntensityOrItsCategoryInTheListKeepsWhatItHas()
        {
            // These objects are built in memory only; nothing here touches the database.
            FilterMarkCategory language = new FilterMarkCategory { FilterMarkCategoryId = 1 };
            FilterMarkCategory violence = new FilterMarkCategory { FilterMarkCategoryId = 2 };
            FilterMarkIntensity strong = new FilterMarkIntensity { IntensityNumber = 3, FilterMarkCategory = language };
            List<FilterMarkIntensity> violenceOnly = new List<FilterMarkIntensity> {
                new FilterMarkIntensity { IntensityNumber = 1, FilterMarkCategory = violence },
                new FilterMarkIntensity { IntensityNumber = 4, FilterMarkCategory = violence } };

            // With no FilterMarkIntensity linked, IntensityMax comes out as 1 rather than the
            // list's 4, setting 2 leaves IntensityValue at 1, and nothing gets linked.
            ProfileIntensity unlinked = new ProfileIntensity { Intensities = violenceOnly };
            unlinked.IntensityValue = 2;
            Assert.AreEqual(new object[] { 1, 1, null }, new object[] { unlinked.IntensityMax, unlinked.IntensityValue, unlinked.FilterMarkIntensity });

            // The linked intensity's category (language) is not among the list's, which holds only
            // violence; IntensityMax is then the linked number 3, and setting 2 leaves the value
            // at 3.
            ProfileIntensity outsideTheList = new ProfileIntensity { Intensities = violenceOnly, FilterMarkIntensity = strong };
            outsideTheList.IntensityValue = 2;
            Assert.AreEqual(new object[] { 3, 3 }, new object[] { outsideTheList.IntensityMax, outsideTheList.IntensityValue });
        }

        [Test]
        public void TimeDisplayConverterGoesBothWaysAndRejectsOtherFormats()
        {
            // 3725.5 seconds is 1 h 2 min 5.5 s, written as two-digit hours, minutes and seconds
            // with three-digit milliseconds.
            Assert.AreEqual("01:02:05.500", TimeDisplayConverter.AbsoluteTimeToMinuteString(3725.5));
            // Parsing takes fewer fraction digits, or none: "00:01:05" is 65 seconds.
            Assert.AreEqual(3725.5, TimeDisplayConverter.MinuteStringToAbsoluteTime("01:02:05.5"), 0.0001);
            Assert.AreEqual(65, TimeDisplayConverter.MinuteStringToAbsoluteTime("00:01:05"), 0.0001);

            string error;
            // TimeIsValid refuses a one-digit hour and any leading text;
            // MinuteStringToAbsoluteTime throws a plain Exception for a string with only two
            // parts.
            Assert.IsFalse(TimeDisplayConverter.TimeIsValid("1:02:05", out error));
            Assert.IsFalse(TimeDisplayConverter.TimeIsValid("x01:02:05", out error));
            StringAssert.StartsWith("Time is in an invalid format", Assert.Throws<Exception>(() => TimeDisplayConverter.MinuteStringToAbsoluteTime("01:02")).Message);
        }
    }
}
