namespace MWEATHERVISTA;

[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal class ResourceKsiezycMale
{
    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal ResourceKsiezycMale()
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (((object)resourceMan == null))
            {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("MWEATHERVISTA.ResourceKsiezycMale", typeof(ResourceKsiezycMale).Assembly);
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

    internal static System.Drawing.Bitmap _1
    {
        get
        {
            object obj = ResourceManager.GetObject("_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap _2
    {
        get
        {
            object obj = ResourceManager.GetObject("_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap _3
    {
        get
        {
            object obj = ResourceManager.GetObject("_3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap _4
    {
        get
        {
            object obj = ResourceManager.GetObject("_4", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap _5
    {
        get
        {
            object obj = ResourceManager.GetObject("_5", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap _6
    {
        get
        {
            object obj = ResourceManager.GetObject("_6", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap _7
    {
        get
        {
            object obj = ResourceManager.GetObject("_7", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap _8
    {
        get
        {
            object obj = ResourceManager.GetObject("_8", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
