namespace MWEATHERVISTA;

[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal class ResourceMale40
{
    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal ResourceMale40()
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (((object)resourceMan == null))
            {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("MWEATHERVISTA.ResourceMale40", typeof(ResourceMale40).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture
    {
        get
        {
            return resourceCulture;
        }
        set
        {
            resourceCulture = value;
        }
    }

    internal static System.Drawing.Bitmap brak_m
    {
        get
        {
            object obj = ResourceManager.GetObject("brak_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap burza
    {
        get
        {
            object obj = ResourceManager.GetObject("burza", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap clear_m
    {
        get
        {
            object obj = ResourceManager.GetObject("clear_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap clearn
    {
        get
        {
            object obj = ResourceManager.GetObject("clearn", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap clearn_m
    {
        get
        {
            object obj = ResourceManager.GetObject("clearn_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap grad_m
    {
        get
        {
            object obj = ResourceManager.GetObject("grad_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap male
    {
        get
        {
            object obj = ResourceManager.GetObject("male", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap malen
    {
        get
        {
            object obj = ResourceManager.GetObject("malen", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap mgla_m
    {
        get
        {
            object obj = ResourceManager.GetObject("mgla_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap mostlycloudy_m
    {
        get
        {
            object obj = ResourceManager.GetObject("mostlycloudy_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap mostlycloudyn
    {
        get
        {
            object obj = ResourceManager.GetObject("mostlycloudyn", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap mzawka
    {
        get
        {
            object obj = ResourceManager.GetObject("mzawka", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap overcast_m
    {
        get
        {
            object obj = ResourceManager.GetObject("overcast_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap snieg_m
    {
        get
        {
            object obj = ResourceManager.GetObject("snieg_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap sniegdeszcz
    {
        get
        {
            object obj = ResourceManager.GetObject("sniegdeszcz", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap sniezyca
    {
        get
        {
            object obj = ResourceManager.GetObject("sniezyca", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap ulewa
    {
        get
        {
            object obj = ResourceManager.GetObject("ulewa", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
