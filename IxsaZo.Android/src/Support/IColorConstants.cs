using Android.Content.Res;
 
namespace IxsaZo.Support
{
    
}
