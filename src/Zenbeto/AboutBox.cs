using System;
using System.Windows.Forms;

namespace Zenbeto
{
    /// <summary>
    /// About box: the application facts, with translated Title and Version labels
    /// </summary>
    public partial class AboutBox : Form
    {
        private ApplicationInfo apInfo = new ApplicationInfo();

        public AboutBox()
        {
            InitializeComponent();
        }

        // Keep a reference to the parent's ApplicationInfo object
        public void setApInfoObj(ApplicationInfo apInfo)
        {
            this.apInfo = apInfo;
        }

        // Write Title and Version with their translated labels; all the others are written as they are
        public void setAboutLabels()
        {
            this.Text = apInfo.getTitle();
            this.lblTitle.Text = apInfo.getTitleLabel() + " " + apInfo.getTitle();
            this.lblVersion.Text = apInfo.getVersionLabel() + " " + apInfo.getVersion();
            this.lblDescription.Text = apInfo.getDescription();
            this.lblCompany.Text = apInfo.getCompany();
            this.lblProduct.Text = apInfo.getProduct();
            this.lblCopyright.Text = apInfo.getCopyRight();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
