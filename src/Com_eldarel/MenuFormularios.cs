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
            Nueva("Reports", "Balance de Prueba", () => new informeContabilidadAux { textForm = "BALANCE DE PRUEBA" }),
            Nueva("Reports", "Balance de Prueba con Vista", () => new informeContabilidadAux1 { textForm = "BALANCE DE PRUEBA" }),
            Nueva("Reports", "Balance de Prueba por Tercero", () => new informeContabilidadAux2 { textForm = "BALANCE DE PRUEBA POR TERCERO" }),
            Nueva("Financials", "Balance de Cuentas", () => new informeContabilidadAuxBCFV { textForm = "BALANCE DE CUENTAS" }),
            Nueva("Financials", "Libros Contables", () => new informeContabilidadAuxLibros { textForm = "LIBROS CONTABLES" }),
            Nueva("Financials", "Movimientos por Tercero", () => new informeContabilidadAuxLibrosTerDet { textForm = "MOVIMIENTOS POR TERCERO" }),
            Nueva("Financials", "Balance General", () => new informeContabilidadAuxRES { textForm = "BALANCE GENERAL" }),
            Nueva("Financials", "Estado de Resultados", () => new informeContabilidaAuxPyG { textForm = "ESTADO DE RESULTADOS" }),
            Nueva("Inventory", "Informe de Inventario", () => new InformeInventario()),
            Nueva("Banking", "Restablecer Cartera", () => new RestablecerCartera()),
            Nueva("Administration", "Probador de Temas", () => new probador()),
        };

        /// <summary>pasado requests: dato → (tabla, formulario, numero interno) → form to show.</summary>
        public static readonly Dictionary<string, Func<string, string, string, Form>> Solicitudes =
            new Dictionary<string, Func<string, string, string, Form>>
        {
        };

        private static Entrada Nueva(string modulo, string texto, Func<Form> crear)
        {
            return new Entrada { Modulo = modulo, Texto = texto, Crear = crear };
        }
    }
}
