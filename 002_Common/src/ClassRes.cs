namespace Common
{
    /// <summary>Looks up Common's images by name (the main window's button pictures).</summary>
    public static class ClassRes
    {
        public static object GetResource(string name)
        {
            return Properties.Resources.ResourceManager.GetObject(name);
        }
    }
}
