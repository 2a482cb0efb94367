namespace MyVerticalColorPicker.Operations
{
    /// <summary>
    /// An empty base class; AppMagnifierOperations derives from it.
    /// </summary>
    public class AppGeneralOperations
    {
        public AppGeneralOperations()
        {
        }
    }
}
