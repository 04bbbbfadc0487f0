namespace EDExpedition.DataStructures
{
    /// <summary>
    /// One line of the price list: the localised species name and its payout in credits.
    /// </summary>
    public class DS_Values_Organic
    {
        public string Spezies { get; set; }
        public long PreisFuerScan { get; set; }
    }
}
