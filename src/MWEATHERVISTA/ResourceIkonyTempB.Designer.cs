namespace MWEATHERVISTA;

[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal class ResourceIkonyTempB
{
    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal ResourceIkonyTempB()
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("MWEATHERVISTA.ResourceIkonyTempB", typeof(ResourceIkonyTempB).Assembly);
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

    internal static System.Drawing.Icon _401
    {
        get
        {
            object obj = ResourceManager.GetObject("_401", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _391
    {
        get
        {
            object obj = ResourceManager.GetObject("_391", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _381
    {
        get
        {
            object obj = ResourceManager.GetObject("_381", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _371
    {
        get
        {
            object obj = ResourceManager.GetObject("_371", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _361
    {
        get
        {
            object obj = ResourceManager.GetObject("_361", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _351
    {
        get
        {
            object obj = ResourceManager.GetObject("_351", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _341
    {
        get
        {
            object obj = ResourceManager.GetObject("_341", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _331
    {
        get
        {
            object obj = ResourceManager.GetObject("_331", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _321
    {
        get
        {
            object obj = ResourceManager.GetObject("_321", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _311
    {
        get
        {
            object obj = ResourceManager.GetObject("_311", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _301
    {
        get
        {
            object obj = ResourceManager.GetObject("_301", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _291
    {
        get
        {
            object obj = ResourceManager.GetObject("_291", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _281
    {
        get
        {
            object obj = ResourceManager.GetObject("_281", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _271
    {
        get
        {
            object obj = ResourceManager.GetObject("_271", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _261
    {
        get
        {
            object obj = ResourceManager.GetObject("_261", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _251
    {
        get
        {
            object obj = ResourceManager.GetObject("_251", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _241
    {
        get
        {
            object obj = ResourceManager.GetObject("_241", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _231
    {
        get
        {
            object obj = ResourceManager.GetObject("_231", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _221
    {
        get
        {
            object obj = ResourceManager.GetObject("_221", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _211
    {
        get
        {
            object obj = ResourceManager.GetObject("_211", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _201
    {
        get
        {
            object obj = ResourceManager.GetObject("_201", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _191
    {
        get
        {
            object obj = ResourceManager.GetObject("_191", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _181
    {
        get
        {
            object obj = ResourceManager.GetObject("_181", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _171
    {
        get
        {
            object obj = ResourceManager.GetObject("_171", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _161
    {
        get
        {
            object obj = ResourceManager.GetObject("_161", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _151
    {
        get
        {
            object obj = ResourceManager.GetObject("_151", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _141
    {
        get
        {
            object obj = ResourceManager.GetObject("_141", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _131
    {
        get
        {
            object obj = ResourceManager.GetObject("_131", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _121
    {
        get
        {
            object obj = ResourceManager.GetObject("_121", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _111
    {
        get
        {
            object obj = ResourceManager.GetObject("_111", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _101
    {
        get
        {
            object obj = ResourceManager.GetObject("_101", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _91
    {
        get
        {
            object obj = ResourceManager.GetObject("_91", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _81
    {
        get
        {
            object obj = ResourceManager.GetObject("_81", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _71
    {
        get
        {
            object obj = ResourceManager.GetObject("_71", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _61
    {
        get
        {
            object obj = ResourceManager.GetObject("_61", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _51
    {
        get
        {
            object obj = ResourceManager.GetObject("_51", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _41
    {
        get
        {
            object obj = ResourceManager.GetObject("_41", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _310
    {
        get
        {
            object obj = ResourceManager.GetObject("_310", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _210
    {
        get
        {
            object obj = ResourceManager.GetObject("_210", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _110
    {
        get
        {
            object obj = ResourceManager.GetObject("_110", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _0
    {
        get
        {
            object obj = ResourceManager.GetObject("_0", resourceCulture);
            return ((System.Drawing.Icon)(obj));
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

    internal static System.Drawing.Icon _9
    {
        get
        {
            object obj = ResourceManager.GetObject("_9", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _10
    {
        get
        {
            object obj = ResourceManager.GetObject("_10", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _11
    {
        get
        {
            object obj = ResourceManager.GetObject("_11", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _12
    {
        get
        {
            object obj = ResourceManager.GetObject("_12", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _13
    {
        get
        {
            object obj = ResourceManager.GetObject("_13", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _14
    {
        get
        {
            object obj = ResourceManager.GetObject("_14", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _15
    {
        get
        {
            object obj = ResourceManager.GetObject("_15", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _16
    {
        get
        {
            object obj = ResourceManager.GetObject("_16", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _17
    {
        get
        {
            object obj = ResourceManager.GetObject("_17", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _18
    {
        get
        {
            object obj = ResourceManager.GetObject("_18", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _19
    {
        get
        {
            object obj = ResourceManager.GetObject("_19", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _20
    {
        get
        {
            object obj = ResourceManager.GetObject("_20", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _21
    {
        get
        {
            object obj = ResourceManager.GetObject("_21", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _22
    {
        get
        {
            object obj = ResourceManager.GetObject("_22", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _23
    {
        get
        {
            object obj = ResourceManager.GetObject("_23", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _24
    {
        get
        {
            object obj = ResourceManager.GetObject("_24", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _25
    {
        get
        {
            object obj = ResourceManager.GetObject("_25", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _26
    {
        get
        {
            object obj = ResourceManager.GetObject("_26", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _27
    {
        get
        {
            object obj = ResourceManager.GetObject("_27", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _28
    {
        get
        {
            object obj = ResourceManager.GetObject("_28", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _29
    {
        get
        {
            object obj = ResourceManager.GetObject("_29", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _30
    {
        get
        {
            object obj = ResourceManager.GetObject("_30", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _31
    {
        get
        {
            object obj = ResourceManager.GetObject("_31", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _32
    {
        get
        {
            object obj = ResourceManager.GetObject("_32", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _33
    {
        get
        {
            object obj = ResourceManager.GetObject("_33", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _34
    {
        get
        {
            object obj = ResourceManager.GetObject("_34", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _35
    {
        get
        {
            object obj = ResourceManager.GetObject("_35", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _36
    {
        get
        {
            object obj = ResourceManager.GetObject("_36", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _37
    {
        get
        {
            object obj = ResourceManager.GetObject("_37", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _38
    {
        get
        {
            object obj = ResourceManager.GetObject("_38", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _39
    {
        get
        {
            object obj = ResourceManager.GetObject("_39", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon _40
    {
        get
        {
            object obj = ResourceManager.GetObject("_40", resourceCulture);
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
}
