namespace ItemsSetting.Properties
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{
		private static object resourceMan;

		private static object resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ItemsSetting.Properties.Resources", typeof(global::ItemsSetting.Properties.Resources).Assembly);
					resourceMan = temp;
				}
				return (global::System.Resources.ResourceManager)global::ItemsSetting.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return (global::System.Globalization.CultureInfo)global::ItemsSetting.Properties.Resources.resourceCulture;
			}
			set
			{
				global::ItemsSetting.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap Excel_供应商资料格式
		{
			get
			{
				return (global::System.Drawing.Bitmap)global::ItemsSetting.Properties.Resources.GetResourceObject(global::ItemsSetting.Properties.Resources.ResourceManager, global::ItemsSetting.Properties.Resources.GetResourceName(2518), global::ItemsSetting.Properties.Resources.resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap Excel商品资料格式
		{
			get
			{
				return (global::System.Drawing.Bitmap)global::ItemsSetting.Properties.Resources.GetResourceObject(global::ItemsSetting.Properties.Resources.ResourceManager, global::ItemsSetting.Properties.Resources.GetResourceName(2548), global::ItemsSetting.Properties.Resources.resourceCulture);
			}
		}

		internal static object GetResourceName(int id)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}

		internal static object GetResourceObject(object manager, object name, object culture)
		{
			return ((global::System.Resources.ResourceManager)manager).GetObject((string)name, (global::System.Globalization.CultureInfo)culture);
		}
	}
}
