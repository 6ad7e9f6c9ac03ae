/*
 * Offers three helpers: one builds DataTable columns from a type's properties and fills rows from
 * list items, one is a DataTable subclass whose constructor sets its columns, and one lists
 * devices found by WMI queries. ConvertTo relies on CreateTable reading the same property
 * descriptors it later reads, so each cell is found by property name. Both device methods run a
 * query, copy three properties of each result into a USBInfo and dispose the result collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Management; // for USB
using System.Data.Common;
using System.Runtime.InteropServices;

namespace Zalnotor.POS.ClasesPOS
{
    class CollectionHelper
    {
        // Private constructor since we only need static methods
        private CollectionHelper()
        {
        } // CollectionHelper()

        /// <summary>
        /// Convert a List{T} to a DataTable.
        /// </summary>
        public static DataTable ConvertTo<T>(IList<T> list)
        {
            // The columns come from CreateTable, so every property read below already has a
            // matching column of the same type.
            DataTable table = CreateTable<T>();
            Type entityType = typeof(T);
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(entityType);
            // An empty list gives a table with all the columns but no rows.
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                {
                    // Cells are keyed by property name; for a type with properties Id and Name,
                    // each item becomes one row with those two cells filled.
                    row[prop.Name] = prop.GetValue(item);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Creates a DataTable w/ the structure to be able to hold the passes Type.
        /// </summary>
        public static DataTable CreateTable<T>()
        {
            Type entityType = typeof(T);
            // The table takes the type's simple name, so a list of a type Item yields a table
            // named Item.
            DataTable table = new DataTable(entityType.Name);
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(entityType);
            foreach (PropertyDescriptor prop in properties)
            {
                // Each column gets the property's declared type, so cells keep typed values rather
                // than text.
                table.Columns.Add(prop.Name, prop.PropertyType);
            }
            return table;
        }
    }
    /// <summary>
    /// The schema is set entirely in the constructor; a new instance has 49 columns and no rows.
    /// </summary>
    public class DGRelacionClass : System.Data.DataTable
    {
        public DGRelacionClass()
        {
            // Adding a column by name alone gives it the string type, so every column here holds
            // strings.
            Columns.Add("RLRef_Producto");
            Columns.Add("RLReferencia");
            Columns.Add("RLdescripcion");
            Columns.Add("RLBodegaEntrada");
            Columns.Add("RLBodMovimiento");
            Columns.Add("RLListasPrecio");
            Columns.Add("RLprecioUnisin");
            Columns.Add("RLprecioUniscon");
            Columns.Add("RLtotalSin");
            Columns.Add("RLtotalCon");
            Columns.Add("RLImpuestos");
            Columns.Add("RLretenciones");
            Columns.Add("RLRLaseContable");
            Columns.Add("RLTipoRLase");
            Columns.Add("RLStockAlmacen");
            Columns.Add("RLStockTotal");
            Columns.Add("RLComBodega");
            Columns.Add("RLComTotal");
            Columns.Add("RLDisponibleBodega");
            Columns.Add("RLDisponibleTotal");

            Columns.Add("RLPrecioCostoAVG");
            Columns.Add("RLTotalCostoAVG");
            Columns.Add("RLPrecioCostoLAST");
            Columns.Add("RLSUMCostoLAST");

            Columns.Add("RLPuntos");
            Columns.Add("RLTotalPuntosRLComision");
            Columns.Add("RLPeso");
            Columns.Add("RLpesoTotal");
            Columns.Add("RLDimensiones");
            Columns.Add("RLCajas");
            Columns.Add("RLEmbalaje");
            Columns.Add("RLLotesAlmacenamiento");
            Columns.Add("RLMedidasTotal");
            Columns.Add("RLinfoCabecera");
            Columns.Add("RLinfoCuerpo");
            Columns.Add("RLEncabezadoImp");
            Columns.Add("RLCuerpoImp");
            Columns.Add("RLEncabezadoRet");
            Columns.Add("RLCuerpoRet");
            Columns.Add("RLValorImpuesto");
            Columns.Add("RLvalorRete");
            Columns.Add("RLimpleImp");
            Columns.Add("RLimpleRet");
            Columns.Add("RLIDrelacion");
            Columns.Add("RLTablaDet");
            Columns.Add("RLCantAnt");
            Columns.Add("RLsaldoCantidades");
            Columns.Add("RLPeso_ant");
            Columns.Add("RLsalPeso");
        }
    }
    class Usb
    {
        public List<USBInfo> GetUSBDevices()
        {
            List<USBInfo> devices = new List<USBInfo>();

            ManagementObjectCollection collection;
            // The searcher is disposed as soon as Get returns; the collection is enumerated after
            // that and disposed on its own below.
            using (var searcher = new ManagementObjectSearcher(@"Select * From Win32_USBHub"))
                collection = searcher.Get();
            foreach (var device in collection)
            {
                // Each property is cast to string, so a null property value reaches USBInfo as
                // null.
                devices.Add(new USBInfo(
                    (string)device.GetPropertyValue("DeviceID"),
                    (string)device.GetPropertyValue("PNPDeviceID"),
                    (string)device.GetPropertyValue("Description")
                ));
            }
            collection.Dispose();

            return devices;
        }
        /// <summary>
        /// Picks the query by option code: "1" lists USB hubs, "2" to "5" list printers with
        /// narrowing PortName filters, and "6" lists disk drives whose interface type is USB.
        /// </summary>
        public List<USBInfo> GetUSBDevices1(string ValorOpcion)
        {
            List<USBInfo> devices = new List<USBInfo>();
            // Any code other than "1" to "6" leaves the query as this empty string.
            string sqlConsulta = "";

            ManagementObjectCollection collection;
            if (ValorOpcion == "1") sqlConsulta = "Select * From Win32_USBHub";
            if (ValorOpcion == "2") sqlConsulta = "SELECT Caption, DeviceID, PNPDeviceID, Description FROM Win32_Printer ";
            if (ValorOpcion == "3") sqlConsulta = "SELECT Caption, DeviceID, PNPDeviceID, Description FROM Win32_Printer WHERE PortName LIKE '%' ";
            // "3" matches any port name, "4" only names starting with "USB" and a space, and "5"
            // names containing "USB" anywhere.
            if (ValorOpcion == "4") sqlConsulta = "SELECT Caption, DeviceID, PNPDeviceID, Description FROM Win32_Printer WHERE PortName LIKE 'USB %' ";
            if (ValorOpcion == "5") sqlConsulta = "SELECT Caption, DeviceID, PNPDeviceID, Description FROM Win32_Printer WHERE PortName LIKE '%USB%'  ";
            if (ValorOpcion == "6") sqlConsulta = "SELECT Caption, DeviceID, PNPDeviceID, Description FROM Win32_DiskDrive WHERE InterfaceType = 'USB' ";

            using (var searcher = new ManagementObjectSearcher(sqlConsulta))
                collection = searcher.Get();
            foreach (var device in collection)
            {
                devices.Add(new USBInfo(
                    (string)device.GetPropertyValue("DeviceID"),
                    (string)device.GetPropertyValue("PNPDeviceID"),
                    (string)device.GetPropertyValue("Description")
                ));
            }
            collection.Dispose();

            return devices;
        }
        /// <summary>
        /// The setters are private, so the three values are fixed once the constructor runs.
        /// </summary>
        public class USBInfo
        {
            public USBInfo(string deviceID, string pnpDeviceID, string description)
            {
                DeviceID = deviceID;
                PnpDeviceID = pnpDeviceID;
                Description = description;
            }
            public string DeviceID { get; private set; }
            public string PnpDeviceID { get; private set; }
            public string Description { get; private set; }
        }
    }
}
