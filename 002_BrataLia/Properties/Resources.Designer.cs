namespace BrataLia.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("BrataLia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap logon_bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logon_bg"); }
        }

        internal static global::System.Drawing.Bitmap MessageInfo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MessageInfo"); }
        }

        internal static global::System.Drawing.Bitmap TipInfo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TipInfo"); }
        }

        internal static global::System.Drawing.Bitmap appicon128
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("appicon128"); }
        }

        internal static global::System.Drawing.Bitmap 实名认证1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("实名认证1"); }
        }

        internal static global::System.Drawing.Bitmap 公司认证1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("公司认证1"); }
        }

        internal static global::System.Drawing.Bitmap 车认证1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("车认证1"); }
        }

        internal static global::System.Drawing.Bitmap InsuranceImg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("InsuranceImg"); }
        }
    }
}
