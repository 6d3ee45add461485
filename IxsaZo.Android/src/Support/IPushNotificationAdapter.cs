/*
 * Push-notification hooks that set the named user, add, remove or toggle device tags and grouped
 * user tags, and push tag and registration updates. They also check for another network's app and
 * send custom and purchase events.
 */
namespace IxsaZo.Support
{
    public interface IPushNotificationAdapter
    {
        string NamedUserIdentifier { set; }
        void AddTag(string tag);
        void RemoveTag(string tag);
        void ToggleTag(string tag, bool on);

        void AddUserTag(string tag, string tagGroup);
        void RemoveUserTag(string tag, string tagGroup);
        void ToggleTag(string tag, string tagGroup, bool on);

        void UpdateUserTags();
        void UpdateRegistration();

        bool IsAppInstalled(string networkKey);

        void SendCustomEvent(string eventName);
        void SendPurchasedEvent(string description, float value);
    }
}
