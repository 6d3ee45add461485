/*
 * Names the three sign-in routes a user can take.
 */
namespace IxsaZo.Android.Support
{
    public enum AuthMethod
    {
        GooglePlus, Facebook, Email
    }
}
