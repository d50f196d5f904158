/*
 * Same shape as the group communication contract but for loading and saving a
 * CommDescriptorCollection; every overload returns void, and one load and one save also accept a
 * Notification.
 */
using CommHelpers;

namespace FieldDataItemLibrary
{
    public interface IGroupPersistance
    {
        void loadGroup(bool unattendedMode, bool updateHistory, CommDescriptorCollection cdc);

        void loadGroup(bool unattendedMode, bool updateHistory, CommDescriptorCollection cdc, Notification notif);

        void saveGroup(bool unattendedMode, bool updateHistory, CommDescriptorCollection cdc);

        void saveGroup(bool unattendedMode, bool updateHistory, CommDescriptorCollection cdc, Notification notif);
    }
}
