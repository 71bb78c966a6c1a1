using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode]
internal sealed class ImageResources
{
	private static ResourceManager resourceManager;

	private static CultureInfo resourceCulture;

	internal ImageResources()
	{
	}

	internal static ResourceManager GetResourceManager()
	{
		bool flag = object.ReferenceEquals(ImageResources.resourceManager, null);
		if (flag)
		{
			ImageResources.resourceManager = new ResourceManager(StringTable.Get(1213428708), typeof(ImageResources).Assembly);
		}
		return ImageResources.resourceManager;
	}

	internal static CultureInfo GetResourceCulture()
	{
		return ImageResources.resourceCulture;
	}

	internal static void SetResourceCulture(CultureInfo value)
	{
		ImageResources.resourceCulture = value;
	}

	internal static Bitmap LoadBitmap01()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428610), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap02()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428620), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap03()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428667), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap04()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428652), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap05()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428548), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap06()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428579), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap07()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428507), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap08()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428534), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap09()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428521), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap10()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428446), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap11()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428479), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap12()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428463), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap13()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428382), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap14()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428412), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap15()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428394), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap16()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428318), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap17()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213426234), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap18()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428302), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap19()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428323), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap20()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428334), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap21()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428255), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap22()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428232), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap23()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428282), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap24()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428271), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap25()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428163), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap26()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428172), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap27()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428221), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap28()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428205), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap29()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428124), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap30()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428111), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap31()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428133), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap32()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428052), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap33()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428083), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap34()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428094), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap35()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427989), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap36()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427982), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap37()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213428004), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap38()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427904), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap39()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427960), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap40()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427859), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap41()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427845), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap42()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427895), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap43()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427878), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap44()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427803), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap45()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427789), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap46()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427830), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap47()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427810), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap48()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427732), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap49()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427725), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap50()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427772), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap51()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213427753), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap52()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429720), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap53()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429706), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap54()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429759), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap55()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429738), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap56()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429658), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap57()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429647), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap58()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429667), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap59()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429591), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap60()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429576), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap61()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429630), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap62()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429614), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap63()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429506), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap64()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429560), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap65()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429549), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap66()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429465), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap67()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429442), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap68()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429488), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap LoadBitmap69()
	{
		object @object = ImageResources.GetResourceManager().GetObject(StringTable.Get(1213429502), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}
}
