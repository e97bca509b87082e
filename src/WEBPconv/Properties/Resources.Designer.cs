namespace WEBPconv.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager GetResourceManager()
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                global::System.Resources.ResourceManager temp =
                    new global::System.Resources.ResourceManager(global::App.Resources2.ResourceLoader.GetCachedString(31232), typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }

        internal static System.Drawing.Bitmap GetBitmap01()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(31330), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap02()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(31318), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap03()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(31321), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap04()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(31307), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap05()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32191), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap06()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32164), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap07()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32151), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap08()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32153), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap09()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32137), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap10()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32251), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap11()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32239), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap12()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32213), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap13()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32217), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap14()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32207), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap15()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32054), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap16()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32057), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBitmap17()
        {
            object obj = GetResourceManager().GetObject(global::App.Resources2.ResourceLoader.GetCachedString(32042), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
