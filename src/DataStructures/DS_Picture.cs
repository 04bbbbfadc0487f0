/*
 * Pairs a SpeciesName_var with a picture; StaticData.picturesObjList holds these.
 */
namespace EDExpedition.DataStructures
{
    public class DS_Picture
    {
        public string SpeciesName_var { get; set; }
        public string Picture { get; set; }
    }
}
