/*
 * Holds one ScanOrganic journal event, with properties named after its JSON keys; timestamp is
 * nullable, so it may be absent.
 */
using System;

namespace EDExpedition.DataStructures.Events
{
    /// <summary>
    /// The journal's ScanOrganic event.
    /// </summary>
    public class DS_Events_ScanOrganic
    {
        public DateTime? timestamp { get; set; }
        public string ScanType { get; set; }
        public string Genus { get; set; }
        public string Species { get; set; }
        public string Species_Localised { get; set; }
    }
}
