namespace Zalnotor.Properties.DataSources
{
    /// <summary>
    /// Typed DataSet of treasury documents. FormVentas only creates it, names it and sets its
    /// schema serialization mode; no tables are read from it.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Serializable]
    public partial class DataTesoreria : System.Data.DataSet
    {
        public DataTesoreria()
        {
            this.DataSetName = "DataTesoreria";
        }
    }
}
