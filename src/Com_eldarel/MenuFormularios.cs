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
            Nueva("Inventory", "Inventario por Almacen", () => new InformeInventarioAlmacen { textForm = "INVENTARIO POR ALMACEN" }),
            Nueva("Inventory", "Kardex por Referencia", () => new InformeInventarioxDetalle { textForm = "KARDEX POR REFERENCIA" }),
            Nueva("Sales - AR", "Comisiones", () => new Comisiones()),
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
            Nueva("Financials", "REGISTRO DIARIO CONTABILIDAD", () => new RegistroDiario1 { textForm = "REGISTRO DIARIO CONTABILIDAD" }),
            Nueva("Financials", "Impuestos y Retenciones", () => new RIG()),
            Nueva("Inventory", "Articulos", () => new Articulos()),
            Nueva("Business Partners", "Socios de Negocio", () => new SociosNegocio()),
            Nueva("Administration", "Permisos de Modulos", () => new PermisosModulos()),
            Nueva("Human Resources", "Empresas de Nomina", () => new NominaEmpresas()),
            Nueva("Banking", "Depósitos y Traslados", () => new DepositosTraslados { textForm = "DEPOSITOS Y TRASLADOS CAJA" }),
            Nueva("Banking", "Ingresos Bancarios", () => new IngresosBancarios { textForm = "INGRESOS BANCARIOS" }),
            Nueva("Financials", "Legalizaciones", () => new Legalizaciones { textForm = "LEGALIZACIONES" }),
            Nueva("Human Resources", "Novedades de Nómina", () => new Novedades_Nomina { textForm = "NOVEDADES NOMINA" }),
            Nueva("Banking", "Pagos Recibidos", () => new Pagosrecibidos { textForm = "PAGOS RECIBIDOS" }),
            Nueva("Banking", "Pagos Efectuados", () => new Pagosrecibidos { textForm = "PAGOS EFECTUADOS" }),
            Nueva("Banking", "Anticipos Clientes", () => new Pagosrecibidos { textForm = "ANTICIPOS CLIENTES" }),
            Nueva("Banking", "Anticipos Proveedores", () => new Pagosrecibidos { textForm = "ANTICIPOS PROVEEDORES" }),
            Nueva("Banking", "Reconciliacion Anticipos Clientes", () => new Reconciliaciones { textForm = "RECONCIALICION ANTICIPOS CLIENTES" }),
            Nueva("Banking", "Reconciliacion Anticipos Proveedores", () => new Reconciliaciones { textForm = "RECONCIALICION ANTICIPOS PROVEDORES" }),
            Nueva("Banking", "Reconciliacion Notas Credito", () => new Reconciliaciones { textForm = "RECONCILIACION NOTAS CREDITO" }),
            Nueva("Banking", "Reconciliacion Notas Debito", () => new Reconciliaciones { textForm = "RECONCILIACION NOTAS DEBITO" }),
            Nueva("Administration", "Probador de Temas", () => new probador()),
            Nueva("Sales - AR", "Punto de Venta", () => new Zalnotor.POS.FormPOS.VentasForm { textForm = "DOCUMENTO GENERAL POS" }),
        };

        /// <summary>pasado requests: dato → (tabla, formulario, numero interno) → form to show.</summary>
        public static readonly Dictionary<string, Func<string, string, string, Form>> Solicitudes =
            new Dictionary<string, Func<string, string, string, Form>>
        {
            // A stored sales/purchase document: FormVentas opens on it (its timer loads it).
            { "FormVentas", (tabla, formulario, numero) => new FormVentas { textForm = formulario, CargarInicial = true, Tabla_Inicial = tabla, Numero_Interni_incial = numero } },
            { "Registro Diario", (tabla, formulario, numero) => new RegistroDiario1 { textForm = "REGISTRO DIARIO CONTABILIDAD", _nombre_tabla = tabla, _Formulario = formulario, _consecutivo_interno = numero } },
            { "FormTF", (tabla, formulario, numero) => new DepositosTraslados { textForm = formulario, CargarInicial = true, Tabla_Inicial = tabla, Numero_Interni_incial = numero } },
            { "FormLeg", (tabla, formulario, numero) => new Legalizaciones { textForm = formulario, CargarInicial = true, Tabla_Inicial = tabla, Numero_Interni_incial = numero } },
            { "FormRecon", (tabla, formulario, numero) => new Reconciliaciones { textForm = formulario, CargarInicial = true, Tabla_Inicial = tabla, Numero_Interni_incial = numero } },
            { "Impresion_MK", (tabla, formulario, numero) => new VistaImpresion("Impresion_MK", tabla, formulario, numero) },
            { "Impresion_PEPR", (tabla, formulario, numero) => new VistaImpresion("Impresion_PEPR", tabla, formulario, numero) },
            { "Impresion_RD", (tabla, formulario, numero) => new VistaImpresion("Impresion_RD", tabla, formulario, numero) },
        };

        private static Entrada Nueva(string modulo, string texto, Func<Form> crear)
        {
            return new Entrada { Modulo = modulo, Texto = texto, Crear = crear };
        }
    }
}
