/*
 * Declares send and receive, each with and without a Notification; every overload takes
 * unattended-mode and history-update flags and returns a bool.
 */
using CommHelpers;

namespace FieldDataItemLibrary
{
    public interface ICommunication
    {
        bool receive(bool unattendedMode, bool updateHistory);

        bool receive(bool unattendedMode, bool updateHistory, Notification notif);

        bool send(bool unattendedMode, bool updateHistory);

        bool send(bool unattendedMode, bool updateHistory, Notification notif);
    }
}
