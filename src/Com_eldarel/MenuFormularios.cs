using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalnotor.Formularios;

namespace Zalnotor.Com_eldarel
{
    /// <summary>
    /// The forms the shell opens: each entry is a node under its module in the sidebar, and each
    /// request is a pasado(dato, ...) message that opens a form on the document it names
    /// (table, form name, internal number).
    /// </summary>
    public static class MenuFormularios
    {
        public class Entrada
        {
            public string Modulo;
            public string Texto;
            public Func<Form> Crear;
        }

        public static readonly List<Entrada> Entradas = new List<Entrada>
        {
            Nueva("Reports", "Consulta por Tipo de Documento", () => new ConsultaxTipo { textForm = "CONSULTA POR TIPO" }),
            Nueva("Reports", "Balance de Prueba", () => new informeContabilidadAux()),
            Nueva("Inventory", "Informe de Inventario", () => new InformeInventario()),
            Nueva("Banking", "Restablecer Cartera", () => new RestablecerCartera()),
            Nueva("Sales - AR", "COTIZACION", () => new FormVentas { textForm = "COTIZACION" }),
            Nueva("Sales - AR", "ORDEN DE PEDIDO", () => new FormVentas { textForm = "ORDEN DE PEDIDO" }),
            Nueva("Sales - AR", "FACTURA DE VENTA", () => new FormVentas { textForm = "FACTURA DE VENTA" }),
            Nueva("Sales - AR", "NOTAS CREDITO", () => new FormVentas { textForm = "NOTAS CREDITO" }),
            Nueva("Sales - AR", "NOTAS DEBITO", () => new FormVentas { textForm = "NOTAS DEBITO" }),
            Nueva("Sales - AR", "SALIDAS DE MERCANCIA", () => new FormVentas { textForm = "SALIDAS DE MERCANCIA" }),
            Nueva("Inventory", "AJUSTES DE INVENTARIO", () => new FormVentas { textForm = "AJUSTES DE INVENTARIO" }),
            Nueva("Purchasing - AP", "ORDEN DE COMPRA", () => new FormVentas { textForm = "ORDEN DE COMPRA" }),
            Nueva("Purchasing - AP", "ENTRADA DE MERCANCIAS", () => new FormVentas { textForm = "ENTRADA DE MERCANCIAS" }),
            Nueva("Purchasing - AP", "FACTURA PROVEEDOR", () => new FormVentas { textForm = "FACTURA PROVEEDOR" }),
            Nueva("Administration", "Probador de Temas", () => new probador()),
        };

        /// <summary>pasado requests: dato → (tabla, formulario, numero interno) → form to show.</summary>
        public static readonly Dictionary<string, Func<string, string, string, Form>> Solicitudes =
            new Dictionary<string, Func<string, string, string, Form>>
        {
            // A stored sales/purchase document: FormVentas opens on it (its timer loads it).
            { "FormVentas", (tabla, formulario, numero) => new FormVentas { textForm = formulario, CargarInicial = true, Tabla_Inicial = tabla, Numero_Interni_incial = numero } },
        };

        private static Entrada Nueva(string modulo, string texto, Func<Form> crear)
        {
            return new Entrada { Modulo = modulo, Texto = texto, Crear = crear };
        }
    }
}
