/*
 * Opens a purchase URL, given the Android activity to start from.
 */
using IxsaZo.Support;
using Android.App;
using Android.Content;

namespace IxsaZo.Android.Support 
{
  public interface IPurchaseUrlNavigator 
  {
      void OpenPurchaseUrl(Activity activity, string url);
  }  
}
