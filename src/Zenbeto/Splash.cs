using System.Windows.Forms;

namespace Zenbeto
{
    /// <summary>
    /// Splash screen: the splash image with the application title and version
    /// </summary>
    public partial class Splash : Form
    {
        private ApplicationInfo apInfo = new ApplicationInfo();

        public Splash()
        {
            InitializeComponent();
        }

        // Keep a reference to the parent's ApplicationInfo object
        public void setApInfoObj(ApplicationInfo apInfo)
        {
            this.apInfo = apInfo;
        }

        // Write title and (translated) version label
        public void setSplashLabels()
        {
            this.lblTitle.Text = apInfo.getTitle();
            this.lblVersion.Text = apInfo.getVersionLabel() + " " + apInfo.getVersion();
        }
    }
}
