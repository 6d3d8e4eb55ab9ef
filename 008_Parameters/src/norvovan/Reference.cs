using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Parameters.norvovan
{
	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Query_ModuleInfoCompletedEventHandler(object sender, Query_ModuleInfoCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Query_returnInofCompletedEventHandler(object sender, Query_returnInofCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Query_returnMingXiCompletedEventHandler(object sender, Query_returnMingXiCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Query_DownSourceInfoCompletedEventHandler(object sender, Query_DownSourceInfoCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Query_softusedInfoCompletedEventHandler(object sender, Query_softusedInfoCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void UpdateCompletedEventHandler(object sender, UpdateCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Update_InstallCompletedEventHandler(object sender, Update_InstallCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Update_returnInofCompletedEventHandler(object sender, Update_returnInofCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Update_returnInofNewCompletedEventHandler(object sender, Update_returnInofNewCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Update_NewCompletedEventHandler(object sender, Update_NewCompletedEventArgs e);
}
