/*
 * The base dialog fragment reports how a dialog ended to the hosting MainActivity's dialog
 * launcher. OnAttach records the activity, and the fragment can only attach to a MainActivity.
 * Subclasses set DialogResult and DialogCanceled while the dialog is open. On dismissal, the
 * dialog type, result and cancel flag go to the launcher. OnDetach then clears the activity
 * reference.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using IxsaZo.Android.Activities;

namespace IxsaZo.Android.UI
{
    /// <summary>
    ///     Base class for dialog fragments used in IxsaZo android app. It takes care
    ///     of sending back the dialog result to the dialog launcher object passed when
    ///     creating the dialog.
    /// </summary>
    public abstract class BaseDialogFragment : DialogFragment
    {
        public BaseDialogFragment()
        {
        }

        public BaseDialogFragment(string tag, DialogManager.DialogType dialogType)
        {
            Tag = tag;
            DialogType = dialogType;
        }

        /// <summary>
        /// This hides Fragment.Tag. Only the two-argument constructor sets it, so the parameterless
        /// one leaves it null.
        /// </summary>
        public new string Tag { get; }
        protected MainActivity MainActivity { get; private set; }
        protected DialogManager.DialogType DialogType { get; set; }
        protected object DialogResult { get; set; }
        protected bool DialogCanceled { get; set; }

        /// <summary>
        /// This is null whenever no MainActivity is attached, so a dismissal after detach reports
        /// nothing.
        /// </summary>
        private MainActivity.DialogLauncher DialogLauncher => MainActivity?.DialogLauncherInstance;

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            if (context is MainActivity mainActivity)
            {
                MainActivity = mainActivity;
            }
            else
            {
                throw new Java.Lang.ClassCastException(
                    "Attaching to a context that is not MainActivity");
            }
        }

        public override void OnDetach()
        {
            base.OnDetach();
            MainActivity = null;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            DialogLauncher?.DialogDismissed(DialogType, DialogResult, DialogCanceled);
        }

        public void Show(FragmentManager fragmentManager)
        {
            // The stored Tag becomes the fragment manager tag under which this dialog is shown.
            Show(fragmentManager, Tag);
        }
    }
}
