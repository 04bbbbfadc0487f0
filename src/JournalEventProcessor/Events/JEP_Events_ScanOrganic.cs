/*
 * Static relay: OnEvent raises EventScanOrganic with one parsed ScanOrganic entry, and does
 * nothing while no handler is subscribed.
 */
using EDExpedition.DataStructures.Events;

namespace EDExpedition.JournalEventProcessor.Events
{
    public static class JEP_Events_ScanOrganic
    {
        public delegate void EventScanOrganicHandler(DS_Events_ScanOrganic e);
        public static event EventScanOrganicHandler EventScanOrganic;
        public static void OnEvent(DS_Events_ScanOrganic e)
        {
            if (EventScanOrganic != null)
            {
                EventScanOrganic(e);
            }
        }
    }
}
