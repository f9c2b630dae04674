using System;
using System.Reflection;
using System.Windows.Forms;

namespace Player.Dialogs
{
    /// <summary>
    /// Shows the program's name and version, read from its assembly.
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            // Without a title attribute the assembly name is shown.
            string title = assembly.GetName().Name;
            object[] titles = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            if (titles.Length > 0 && !String.IsNullOrEmpty(((AssemblyTitleAttribute)titles[0]).Title))
            {
                title = ((AssemblyTitleAttribute)titles[0]).Title;
            }

            Text = "About " + title;
            lblTitle.Text = title;
            lblVersion.Text = "Version " + assembly.GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
