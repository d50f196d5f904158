/*
 * Group counterpart of ICommunication: each send or receive acts on a whole
 * CommDescriptorCollection, returns nothing, and has an overload that also takes a Notification.
 */
using CommHelpers;

namespace FieldDataItemLibrary
{
    public interface IGroupCommunication
    {
        void receiveGroup(bool unattendedMode, bool updateHistory, CommDescriptorCollection cdc);

        void receiveGroup(bool unattendedMode, bool updateHistory, CommDescriptorCollection cdc, Notification notif);

        void sendGroup(bool unattendedMode, bool updateHistory, CommDescriptorCollection cdc);

        void sendGroup(bool unattendedMode, bool updateHistory, CommDescriptorCollection cdc, Notification notif);
    }
}
