namespace IxsaZo.Android.UI
{
    /// <summary>
    /// The kinds of the app's dialog fragments; a dialog reports its result by kind to MainActivity's DialogLauncher.
    /// </summary>
    public class DialogManager
    {
        public enum DialogType
        {
        }
    }
}
