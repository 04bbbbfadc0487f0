/*
 * State of the current sampling: the species, its SpeciesName_var, and the scan stage as text and
 * number.
 */
namespace EDExpedition.DataStructures
{
    public class DS_SamplingTool
    {
        public string SpeciesName_var { get; set; }
        public string SpeciesName { get; set; }
        public string ScanStageName { get; set; }
        public int ScanStage { get; set; }
    }
}
