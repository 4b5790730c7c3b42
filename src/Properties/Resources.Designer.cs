namespace Game2048.Properties{
/// <summary>The images and sounds of Resources.resx.</summary>
internal class Resources{
private static System.Resources.ResourceManager resourceMan;
internal static System.Resources.ResourceManager ResourceManager{get {if (resourceMan==null) resourceMan=new System.Resources.ResourceManager("Game2048.Properties.Resources",typeof(Resources).Assembly);return resourceMan;}}
internal static System.Drawing.Bitmap backgrand{get {return (System.Drawing.Bitmap)ResourceManager.GetObject("backgrand");}}
internal static System.IO.UnmanagedMemoryStream chip{get {return ResourceManager.GetStream("chip");}}
internal static System.IO.UnmanagedMemoryStream lose{get {return ResourceManager.GetStream("lose");}}
}}
