using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using PlayerBus;

namespace Tests
{
    /// <summary>
    /// In NUnit's test AppDomain, Mono's EF4 takes the domain for an ASP.NET one on its first model
    /// load and installs System.Web's configuration system, which hides the tests' own config (and
    /// so the service endpoint) from WCF. The program's default domain is not affected. The
    /// configuration system is put back once, after that first load.
    /// </summary>
    [SetUpFixture]
    public class KeepTestConfiguration
    {
        [OneTimeSetUp]
        public void LoadModelOnce()
        {
            FieldInfo configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object own = configSystem.GetValue(null);
            new PlaybackEntities1(FilterDataFcd.conn).Dispose();
            configSystem.SetValue(null, own);
        }
    }

    /// <summary>
    /// A fresh Playback.dbs made from the shipped schema, in the folder the program's relative
    /// connection string resolves to.
    /// </summary>
    public static class TestDatabase
    {
        public static void Fresh()
        {
            Directory.SetCurrentDirectory(TestContext.CurrentContext.TestDirectory);
            File.Delete("Playback.dbs");
            using (SQLiteConnection connection = new SQLiteConnection("data source=Playback.dbs"))
            {
                connection.Open();
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText("Playback.sql");
                    command.ExecuteNonQuery();
                }
            }
            FilterMark.sett = null;
        }

        public static PlaybackEntities1 Session()
        {
            return new PlaybackEntities1(FilterDataFcd.conn);
        }

        public static FilterMarkCategory Category(PlaybackEntities1 session, string name)
        {
            return session.FilterMarkCategories.Include("FilterMarkIntensities").First(c => c.CategoryName == name);
        }

        public static FilterMark Mark(double start, double end, long categoryId, long intensity, FilterAction action)
        {
            FilterMark mark = new FilterMark();
            mark.StartTime = Convert.ToDecimal(start);
            mark.StartTimeStr = TimeDisplayConverter.AbsoluteTimeToMinuteString(start);
            mark.EndTime = Convert.ToDecimal(end);
            mark.EndTimeStr = TimeDisplayConverter.AbsoluteTimeToMinuteString(end);
            mark.CategoryId = categoryId;
            mark.Intensity = intensity;
            mark.Description = "scene at " + start;
            mark.FilterAction = action.ToString();
            return mark;
        }

        /// <summary>
        /// Stores a profile of the given age with its age defaults, linked to the marks above its
        /// levels, as the Profiles dialog's Save does.
        /// </summary>
        public static void NewProfile(string name, int age)
        {
            using (PlaybackEntities1 session = Session())
            {
                List<FilterMarkIntensity> fmis;
                FilterDataFcd.AllProfilesAndIntensity(session, out fmis);
                Profile profile = FilterDataFcd.MakeNewProfile(session, name, fmis);
                profile.Year = DateTime.Today.Year - age;
                FilterDataFcd.SetAgeDefaults(profile, session, fmis);
                session.SaveChanges();
                FilterDataFcd.SetAllProfileFilterDefaults(session, profile);
                session.SaveChanges();
            }
        }

        /// <summary>Stores a filter with the given marks and returns it with its marks.</summary>
        public static Filter NewFilter(string name, params FilterMark[] marks)
        {
            FilterDataFcd.NewMarkedFilter(name, "about " + name, "Movie of " + name, "PLAYLIST", "/", "tester", marks.ToList());
            return FilterDataFcd.AllFilters(true).Single(f => f.FilterName == name);
        }
    }

    /// <summary>Reaches the private parts of the forms as the program's own handlers do.</summary>
    public static class Inside
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, All);
                if (field != null) return (T)field.GetValue(target);
                PropertyInfo property = t.GetProperty(name, All);
                if (property != null) return (T)property.GetValue(target, null);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, All).Invoke(target, args);
        }

        /// <summary>Runs the handler as a click would: (sender, EventArgs.Empty).</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>The media player control inside a CtlPlayer.</summary>
        public static AxWMPLib.AxWindowsMediaPlayer Media(Player.Controls.CtlPlayer player)
        {
            return Get<AxWMPLib.AxWindowsMediaPlayer>(player, "player");
        }

        /// <summary>
        /// Posts a window message to the control through Mono's message queue, where the window
        /// system's own mouse and key messages arrive.
        /// </summary>
        public static void Post(Control target, int message, IntPtr wParam, IntPtr lParam)
        {
            Assembly winForms = typeof(Control).Assembly;
            Type msg = winForms.GetType("System.Windows.Forms.Msg");
            MethodInfo post = winForms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic,
                null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            post.Invoke(null, new object[] { target.Handle, Enum.ToObject(msg, message), wParam, lParam });
        }

        /// <summary>A left-button click at the point (in the control's own coordinates).</summary>
        public static void MouseClick(Control target, System.Drawing.Point point)
        {
            IntPtr at = (IntPtr)((point.Y << 16) | point.X);
            Post(target, 0x0201, (IntPtr)1, at);
            Post(target, 0x0202, IntPtr.Zero, at);
            Pump(0.2);
        }

        /// <summary>Lets timers and queued messages run for the given time.</summary>
        public static void Pump(double seconds)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }
    }

    /// <summary>
    /// Answers the modal windows that a handler opens: each message box is recorded and answered
    /// with the next queued answer (OK/Yes when none is queued); other dialogs go to Act.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public Func<Form, bool> Act;
        readonly Timer timer = new Timer();
        readonly HashSet<Form> seen = new HashSet<Form>();

        public Dialogs()
        {
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal || seen.Contains(form)) continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(form);
                    Messages.Add(Inside.Get<string>(form, "msgbox_text"));
                    form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
                else if (Act != null && Act(form))
                {
                    seen.Add(form);
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
