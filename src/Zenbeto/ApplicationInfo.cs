namespace Zenbeto
{
    /// <summary>
    /// Holds the application facts and the translated labels that the splash and the about box show
    /// </summary>
    public class ApplicationInfo
    {
        /// <summary>
        /// Every field starts as an empty string, so a getter called before its setter never
        /// returns null.
        /// </summary>
        private string title = "";
        private string description = "";
        private string company = "";
        private string product = "";
        private string copyRight = "";
        private string version = "";
        private string titleLabel = "";
        private string versionLabel = "";

        public void setTitle(string title) { this.title = title; }
        public string getTitle() { return this.title; }

        public void setDescription(string description) { this.description = description; }
        public string getDescription() { return this.description; }

        public void setCompany(string company) { this.company = company; }
        public string getCompany() { return this.company; }

        public void setProduct(string product) { this.product = product; }
        public string getProduct() { return this.product; }

        public void setCopyRight(string copyRight) { this.copyRight = copyRight; }
        public string getCopyRight() { return this.copyRight; }

        public void setVersion(string version) { this.version = version; }
        public string getVersion() { return this.version; }

        // Translated caption shown before the title
        public void setTitleLabel(string titleLabel) { this.titleLabel = titleLabel; }
        public string getTitleLabel() { return this.titleLabel; }

        // Translated caption shown before the version
        public void setVersionLabel(string versionLabel) { this.versionLabel = versionLabel; }
        public string getVersionLabel() { return this.versionLabel; }
    }
}
