namespace Frame
{
    /// <summary>
    /// The element names and paths of the guided-tour file (Config\日志配置文档.xml) that
    /// NativeConfig reads and writes: a root holding one moudle element per group (window and
    /// module type), each holding its menu elements, each menu one steps element whose step
    /// children carry a description, setValue or event action.
    /// </summary>
    public partial class NativeConfig
    {
        private const string natviveMenuModuleXmlNode_1 = "/natives";
        private const string natviveMoudlesXmlNode_1 = "/natives/moudle";
        private const string nativeMoudle = "moudle";
        private const string nativeMenu = "menu";
        private const string nativeMenu_step = "steps";
        private const string nativeMenu_step_Name = "step";
        private const string nativeMenu_step_description = "description";
        private const string nativeMenu_step_setValue = "setValue";
        private const string nativeMenu_step_event = "event";
        /// <summary>
        /// The separator between the module type and the window title in a group key.
        /// </summary>
        private const string fun = "|";
    }
}
