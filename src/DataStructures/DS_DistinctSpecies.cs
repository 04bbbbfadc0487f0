/*
 * One species seen, listed in StaticData.distinctSpeciesList by name and SpeciesName_var.
 */
namespace EDExpedition.DataStructures
{
    public class DS_DistinctSpecies
    {
        public string SpeciesName { get; set; }
        public string SpeciesName_var { get; set; }
    }
}
