namespace MWEATHERVISTA;

[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal class ResourceIkony
{
    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal ResourceIkony()
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("MWEATHERVISTA.ResourceIkony", typeof(ResourceIkony).Assembly);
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

    internal static System.Drawing.Icon _1
    {
        get
        {
            object obj = ResourceManager.GetObject("_1", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _2
    {
        get
        {
            object obj = ResourceManager.GetObject("_2", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _3
    {
        get
        {
            object obj = ResourceManager.GetObject("_3", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _4
    {
        get
        {
            object obj = ResourceManager.GetObject("_4", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _5
    {
        get
        {
            object obj = ResourceManager.GetObject("_5", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _6
    {
        get
        {
            object obj = ResourceManager.GetObject("_6", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _7
    {
        get
        {
            object obj = ResourceManager.GetObject("_7", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _8
    {
        get
        {
            object obj = ResourceManager.GetObject("_8", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon brak
    {
        get
        {
            object obj = ResourceManager.GetObject("brak", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon clear
    {
        get
        {
            object obj = ResourceManager.GetObject("clear", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon ikona
    {
        get
        {
            object obj = ResourceManager.GetObject("ikona", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon mgla
    {
        get
        {
            object obj = ResourceManager.GetObject("mgla", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon mostlyclear
    {
        get
        {
            object obj = ResourceManager.GetObject("mostlyclear", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon mostlycloudy
    {
        get
        {
            object obj = ResourceManager.GetObject("mostlycloudy", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon mostlycloudyn
    {
        get
        {
            object obj = ResourceManager.GetObject("mostlycloudyn", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcast
    {
        get
        {
            object obj = ResourceManager.GetObject("overcast", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastandlightrain
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastandlightrain", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastandlightsnow
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastandlightsnow", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastandlightwetsnow
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastandlightwetsnow", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastandrain
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastandrain", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastandshowers
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastandshowers", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastandsnow
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastandsnow", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastandsnowshowers
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastandsnowshowers", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastandwetsnow
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastandwetsnow", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon overcastthundertormswithrain
    {
        get
        {
            object obj = ResourceManager.GetObject("overcastthundertormswithrain", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon partlycloudyandshowers
    {
        get
        {
            object obj = ResourceManager.GetObject("partlycloudyandshowers", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon partlycloudysnowshowers
    {
        get
        {
            object obj = ResourceManager.GetObject("partlycloudysnowshowers", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon partlycloudythunderstormswithrain
    {
        get
        {
            object obj = ResourceManager.GetObject("partlycloudythunderstormswithrain", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon partlycloudywetsnow
    {
        get
        {
            object obj = ResourceManager.GetObject("partlycloudywetsnow", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon zamiec
    {
        get
        {
            object obj = ResourceManager.GetObject("zamiec", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
}
