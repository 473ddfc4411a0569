namespace Lora_To_4G_win7_debugger.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Lora_To_4G_win7_debugger.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap 数据转换
        {
            get { return (Bitmap)ResourceManager.GetObject("数据转换", CultureInfo.CurrentUICulture); }
        }
    }
}
