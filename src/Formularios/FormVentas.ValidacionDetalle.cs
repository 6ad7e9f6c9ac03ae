/*
 * Checks a sales or inventory document before it is saved, then writes its header row and reads
 * back the numbers the database assigned. verificarDetalleDoc walks every DGDocumento row and
 * decides which columns are required from Tipo_Documento_detalle. It uses llenoRowCell to colour
 * each cell and record whether it is filled. insertarTabla is the entry point for saving: it runs
 * verificarcamposfacturaelectronica first when InfotablaDoc marks the form as electronic
 * invoicing, then calls insertartablareal. That method stores a random tag in the shared field
 * IDresultado, inserts the row, and ends with buscarIDcon, which finds the row again by that tag.
 * Every text value placed in SQL goes through EscaparSql.
 */
using Zalnotor.Qualenix;
using Zalnotor.Formularios;
using MySql.Data.MySqlClient;
using Renci.SshNet;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Checks every detail row, colours each required cell, and returns true only when all rows
        /// pass for the current Tipo_Documento_detalle. An empty grid reports through pasado and
        /// returns false.
        /// </summary>
        private bool verificarDetalleDoc()
        {
            // Stays false unless the grid has rows and every row passes; the empty-grid branch
            // also returns it as false.
            bool retorno = false;
            // An empty grid skips all cell colouring and goes straight to the message branch at
            // the end.
            if (DGDocumento.RowCount != 0)
            {
                // CLprecioUniscon has no X suffix but plays the same role as the other ten flags:
                // each holds what llenoRowCell returned for that column in the current row.
                bool CLRef_ProductoX = false,
                    CLReferenciaX = false,
                    CLdescripcionX = false,
                    CLBodegaEntradaX = false,
                    CLBodMovimientoX = false,
                    CLCantidadX = false,
                    CLListasPrecioX = false,
                    CLprecioUnisinX = false,
                    CLprecioUniscon = false,
                    CLtotalSinX = false,
                    CLtotalConX = false;

                // One flag per grid row, filled in the first pass and counted in the second. The
                // eleven column flags above are reassigned on every row, so no value carries over
                // from one row to the next.
                bool[] setInRow = new bool[DGDocumento.RowCount];

                // Every column is tested and coloured on every row, even after an earlier column
                // has failed, so the user sees all missing cells at once and not just the first.
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    // A null Value and an empty string both count as missing. ToString is only
                    // reached after the null test, so a null cell cannot throw here.
                    if (DGDocumento.Rows[i].Cells["CLRef_Producto"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLRef_Producto"].Value.ToString() != "")
                            CLRef_ProductoX = llenoRowCell(true, i, "CLRef_Producto");
                        else CLRef_ProductoX = llenoRowCell(false, i, "CLRef_Producto");
                    }
                    else CLRef_ProductoX = llenoRowCell(false, i, "CLRef_Producto");

                    // Reference, description, entry warehouse and movement warehouse follow the
                    // same pattern: any non-empty text passes, whatever its content.
                    if (DGDocumento.Rows[i].Cells["CLReferencia"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString() != "")
                            CLReferenciaX = llenoRowCell(true, i, "CLReferencia");
                        else CLReferenciaX = llenoRowCell(false, i, "CLReferencia");
                    }
                    else CLReferenciaX = llenoRowCell(false, i, "CLReferencia");

                    if (DGDocumento.Rows[i].Cells["CLdescripcion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLdescripcion"].Value.ToString() != "")
                            CLdescripcionX = llenoRowCell(true, i, "CLdescripcion");
                        else CLdescripcionX = llenoRowCell(false, i, "CLdescripcion");
                    }
                    else CLdescripcionX = llenoRowCell(false, i, "CLdescripcion");

                    if (DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value.ToString() != "")
                            CLBodegaEntradaX = llenoRowCell(true, i, "CLBodegaEntrada");
                        else CLBodegaEntradaX = llenoRowCell(false, i, "CLBodegaEntrada");
                    }
                    else CLBodegaEntradaX = llenoRowCell(false, i, "CLBodegaEntrada");

                    if (DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value.ToString() != "")
                            CLBodMovimientoX = llenoRowCell(true, i, "CLBodMovimiento");
                        else CLBodMovimientoX = llenoRowCell(false, i, "CLBodMovimiento");
                    }
                    else CLBodMovimientoX = llenoRowCell(false, i, "CLBodMovimiento");

                    // Quantity has a stricter rule than the text columns. For the types listed
                    // below it must also parse to a number greater than zero. For example, "0" on
                    // a Despachos document paints the cell Magenta.
                    if (DGDocumento.Rows[i].Cells["CLCantidad"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLCantidad"].Value.ToString() != "")
                        {
                            // Contains matches any type text that includes "Ventas Con Listas" or
                            // "Compras", while the other three types must match exactly. Ajustes
                            // and Sin Afectacion fall to the else branch.
                            if (Tipo_Documento_detalle.Contains("Ventas Con Listas") || Tipo_Documento_detalle == "Ventas Sin Listas" || Tipo_Documento_detalle.Contains("Compras") || Tipo_Documento_detalle == "Despachos" || Tipo_Documento_detalle == "Traslados")
                            {
                                double cantidadcero = Convert.ToDouble(DGDocumento.Rows[i].Cells["CLCantidad"].Value.ToString());
                                if (cantidadcero > 0)
                                    CLCantidadX = llenoRowCell(true, i, "CLCantidad");
                                else CLCantidadX = llenoRowCell(false, i, "CLCantidad");
                            }
                            else
                            {
                                // For types outside the list, any non-empty quantity passes, zero
                                // and negative values included. For example, "-5" on an Ajustes
                                // row is accepted.
                                CLCantidadX = llenoRowCell(true, i, "CLCantidad");
                            }

                        }
                        else CLCantidadX = llenoRowCell(false, i, "CLCantidad");
                    }
                    else CLCantidadX = llenoRowCell(false, i, "CLCantidad");

                    // The price list column only needs non-empty text. Compras later ignores this
                    // flag, although the cell is still painted Magenta when it is empty.
                    if (DGDocumento.Rows[i].Cells["CLListasPrecio"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLListasPrecio"].Value.ToString() != "")
                            CLListasPrecioX = llenoRowCell(true, i, "CLListasPrecio");
                        else CLListasPrecioX = llenoRowCell(false, i, "CLListasPrecio");
                    }
                    else CLListasPrecioX = llenoRowCell(false, i, "CLListasPrecio");

                    // The same positive-number rule as quantity applies to the unit price before
                    // tax, except that Traslados is not in the list, so a transfer may carry a
                    // zero price.
                    if (DGDocumento.Rows[i].Cells["CLprecioUnisin"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLprecioUnisin"].Value.ToString() != "")
                        {
                            if (Tipo_Documento_detalle.Contains("Ventas Con Listas") || Tipo_Documento_detalle == "Ventas Sin Listas" || Tipo_Documento_detalle.Contains("Compras") || Tipo_Documento_detalle == "Despachos")
                            {
                                // The same culture-dependent parse as quantity. For example,
                                // "0.00" on Ventas Sin Listas gives 0, which is not greater than
                                // zero, so the cell fails.
                                double preciounitariocero = Convert.ToDouble(DGDocumento.Rows[i].Cells["CLprecioUnisin"].Value.ToString());
                                if (preciounitariocero > 0)
                                    CLprecioUnisinX = llenoRowCell(true, i, "CLprecioUnisin");
                                else CLprecioUnisinX = llenoRowCell(false, i, "CLprecioUnisin");
                            }
                            else
                            {
                                // Traslados, Ajustes and Sin Afectacion reach this branch, where
                                // any non-empty unit price passes.
                                CLprecioUnisinX = llenoRowCell(true, i, "CLprecioUnisin");
                            }

                        }
                        else CLprecioUnisinX = llenoRowCell(false, i, "CLprecioUnisin");
                    }
                    else CLprecioUnisinX = llenoRowCell(false, i, "CLprecioUnisin");

                    // The tax-inclusive unit price and the two totals below only need non-empty
                    // text. No numeric check is made on them.
                    if (DGDocumento.Rows[i].Cells["CLprecioUniscon"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLprecioUniscon"].Value.ToString() != "")
                            CLprecioUniscon = llenoRowCell(true, i, "CLprecioUniscon");
                        else CLprecioUniscon = llenoRowCell(false, i, "CLprecioUniscon");
                    }
                    else CLprecioUniscon = llenoRowCell(false, i, "CLprecioUniscon");

                    if (DGDocumento.Rows[i].Cells["CLtotalSin"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLtotalSin"].Value.ToString() != "")
                            CLtotalSinX = llenoRowCell(true, i, "CLtotalSin");
                        else CLtotalSinX = llenoRowCell(false, i, "CLtotalSin");
                    }
                    else CLtotalSinX = llenoRowCell(false, i, "CLtotalSin");

                    if (DGDocumento.Rows[i].Cells["CLtotalCon"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLtotalCon"].Value.ToString() != "")
                            CLtotalConX = llenoRowCell(true, i, "CLtotalCon");
                        else CLtotalConX = llenoRowCell(false, i, "CLtotalCon");
                    }
                    else CLtotalConX = llenoRowCell(false, i, "CLtotalCon");

                    // Which columns are required depends on the document type. Compras does not
                    // require CLListasPrecio, and Sin Afectacion requires only product, reference,
                    // description and quantity. A type not listed here, or "No Definido", leaves
                    // RTA false, so the row counts as invalid.
                    bool RTA = false;
                    // The branches are tested in order, and the first match decides the row. A
                    // type text containing both "Ventas Con Listas" and "Compras" is handled as
                    // sales.
                    if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                    {
                        // For sales with price lists, all eleven flags must be true. Ventas Sin
                        // Listas, Despachos, Ajustes and Traslados below use the same full set.
                        if (CLRef_ProductoX && CLReferenciaX && CLdescripcionX && CLBodegaEntradaX && CLBodMovimientoX && CLCantidadX && CLListasPrecioX && CLprecioUnisinX && CLprecioUniscon && CLtotalSinX && CLtotalConX) RTA = true;
                        else RTA = false;
                    }
                    else if (Tipo_Documento_detalle == "Ventas Sin Listas")
                    {
                        if (CLRef_ProductoX && CLReferenciaX && CLdescripcionX && CLBodegaEntradaX && CLBodMovimientoX && CLCantidadX && CLListasPrecioX && CLprecioUnisinX && CLprecioUniscon && CLtotalSinX && CLtotalConX) RTA = true;
                        else RTA = false;
                    }
                    else if (Tipo_Documento_detalle.Contains("Compras"))
                    {
                        // The same as the full set with CLListasPrecioX left out, so a purchase
                        // row may have an empty price list.
                        if (CLRef_ProductoX && CLReferenciaX && CLdescripcionX && CLBodegaEntradaX && CLBodMovimientoX && CLCantidadX && CLprecioUnisinX && CLprecioUniscon && CLtotalSinX && CLtotalConX) RTA = true;
                        else RTA = false;
                    }
                    else if (Tipo_Documento_detalle == "Despachos")
                    {
                        if (CLRef_ProductoX && CLReferenciaX && CLdescripcionX && CLBodegaEntradaX && CLBodMovimientoX && CLCantidadX && CLListasPrecioX && CLprecioUnisinX && CLprecioUniscon && CLtotalSinX && CLtotalConX) RTA = true;
                        else RTA = false;
                    }
                    else if (Tipo_Documento_detalle == "Ajustes")
                    {
                        if (CLRef_ProductoX && CLReferenciaX && CLdescripcionX && CLBodegaEntradaX && CLBodMovimientoX && CLCantidadX && CLListasPrecioX && CLprecioUnisinX && CLprecioUniscon && CLtotalSinX && CLtotalConX) RTA = true;
                        else RTA = false;
                    }
                    else if (Tipo_Documento_detalle == "Traslados")
                    {
                        if (CLRef_ProductoX && CLReferenciaX && CLdescripcionX && CLBodegaEntradaX && CLBodMovimientoX && CLCantidadX && CLListasPrecioX && CLprecioUnisinX && CLprecioUniscon && CLtotalSinX && CLtotalConX) RTA = true;
                        else RTA = false;
                    }
                    else if (Tipo_Documento_detalle == "Sin Afectacion")
                    {
                        // Warehouses, price list, prices and totals are ignored here, but their
                        // cells were still coloured above. Empty ones show Magenta even though the
                        // row passes.
                        if (CLRef_ProductoX && CLReferenciaX && CLdescripcionX && CLCantidadX) RTA = true;
                        else RTA = false;
                    }
                    else if (Tipo_Documento_detalle == "No Definido")
                    {
                        // This branch sets the same value RTA already starts with, so a row of an
                        // undefined type never passes.
                        RTA = false;
                    }

                    // The row result is stored before the next row's flags replace this row's
                    // flags.
                    setInRow[i] = RTA;
                }

                // RowCount is read again here and matches the size of setInRow, because the grid
                // is not changed between the two passes.
                int TotalRow = DGDocumento.RowCount;
                int TotalRowS = 0;

                // Each valid row adds one and each invalid row takes one away, so TotalRowS equals
                // RowCount only when every row is valid. For example, 3 rows with one invalid give
                // 1 + 1 - 1 = 1, which is not 3.
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (setInRow[i])
                    {
                        TotalRowS++;
                    }
                    else
                    {
                        TotalRowS--;
                    }
                }

                // Reaching RowCount needs every row to add one. A single invalid row lowers
                // TotalRowS by two compared with that target.
                if (TotalRow == TotalRowS)
                    retorno = true;
                else retorno = false;
                return retorno;

            }
            else
            {
                retorno = false;
                // Called with the fixed message and false; nothing else in the grid is checked or
                // coloured before the method returns false.
                pasado.Invoke("No hay contenido en el Detalle", false, "", "", "");
                return retorno;
            }
        }

        private void verificarsiestanvacaias1()
        {
            int Totalcampos = DGDocumento.RowCount * DGDocumento.ColumnCount;
            int concuantosfaltan = DGDocumento.RowCount * 10;

            for (int i = 0; i < DGDocumento.RowCount; i++)
            {
                for (int j = 0; j < DGDocumento.ColumnCount; j++)
                {
                    if (DGDocumento.Rows[i].Cells[j].Value != null)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Returns lleno unchanged. A filled cell takes the row background when that background is
        /// Aqua, BlanchedAlmond or White; any other row colour leaves the cell style as it is. An
        /// empty cell is always painted Magenta so the user can see what is missing.
        /// </summary>
        private bool llenoRowCell(bool lleno, int i, string j)
        {

            // Holds the name of the row background, if that background is one of three known
            // colours. The colours differ, so at most one of the three tests below can set it.
            string deColor = "";
            bool retomo = false;
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.Aqua) deColor = "Aqua";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.BlanchedAlmond) deColor = "BlanchedAlmond";
            // Comparing Color values with == also compares how each Color was made, so only a row
            // colour set from these named colours matches. A colour built from the same ARGB
            // numbers gives no match.
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.White) deColor = "White";
            if (lleno)
            {

                // A filled cell is repainted only when the row colour was recognised. Otherwise
                // its style is left as it was, so a cell painted Magenta on an earlier run stays
                // Magenta after the user fills it.
                if (deColor == "Aqua")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Aqua;
                if (deColor == "BlanchedAlmond")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.BlanchedAlmond;
                if (deColor == "White")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.White;

                retomo = true;
            }
            else
            {
                // Empty cells are painted whatever the row colour, so a missing value is always
                // marked.
                DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Magenta;
                retomo = false;
            }
            return retomo;
        }

        /// <summary>
        /// Checks the data an electronic invoice needs. The customer must match exactly one
        /// Terceros row by NUMERO_DE_REF. The seven fields must not be empty or "No Definido".
        /// Every withholding other than Auto-Retenciones must have a COD_FACELEC in RIG. Each
        /// failure shows its own message and makes the method return false.
        /// </summary>
        private bool verificarcamposfacturaelectronica()
        {
            // Never returned. It only tells the outer withholding loop to stop after a failure.
            bool retorno = false;
            // Carries the answer. Each path below sets it, and the note-type check near the end
            // can still turn it to false.
            bool valida0 = false;
            DataTable tabla_terceros = new DataTable();
            // The customer is looked up by the reference in txNuRef, not by NIT.
            string comando_terceros = " SELECT TIPO_DOC,REGIMEN_TRIBUTARIO,NACIONALIDAD,TIPO_PERSONA,CORREO1,DEPTO,CIUDAD  FROM Terceros where NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "' ";
            tabla_terceros = dbConnect.Select(comando_terceros);

            string tipo_doc = "";
            string regimen = "";
            string nacionalidad = "";
            string tipopersona = "";
            string correo = "";
            string depto = "";
            string ciudad = "";

            string casilla = "";
            string codigo_retencion = "";
            string codigoelectronica = "";

            // Zero rows and more than one row both lead to the "customer not found" message, so a
            // duplicated reference also blocks the invoice.
            if (tabla_terceros.Rows.Count == 1)
            {
                // With exactly one row this loop runs once. The casts to string expect text values
                // in all seven columns.
                for (int i = 0; i < tabla_terceros.Rows.Count; i++)
                {
                    tipo_doc = (string)tabla_terceros.Rows[i]["TIPO_DOC"];
                    regimen = (string)tabla_terceros.Rows[i]["REGIMEN_TRIBUTARIO"];
                    nacionalidad = (string)tabla_terceros.Rows[i]["NACIONALIDAD"];
                    tipopersona = (string)tabla_terceros.Rows[i]["TIPO_PERSONA"];
                    correo = (string)tabla_terceros.Rows[i]["CORREO1"];
                    depto = (string)tabla_terceros.Rows[i]["DEPTO"];
                    ciudad = (string)tabla_terceros.Rows[i]["CIUDAD"];
                }
                // Single & evaluates every comparison, so all fields are tested even after one
                // fails. The result is the same as with &&.
                if (tipo_doc != "No Definido" & tipo_doc != "" & tipo_doc != null &
                    regimen != "No Definido" & regimen != "" & regimen != null &
                    nacionalidad != "No Definido" & nacionalidad != "" & nacionalidad != null &
                    tipopersona != "No Definido" & tipopersona != "" & tipopersona != null &
                    correo != "No Definido" & correo != "" & correo != null &
                    depto != "No Definido" & depto != "" & depto != null &
                    ciudad != "No Definido" & ciudad != "" & ciudad != null
                    )
                {
                    // Cleared only once the customer fields pass. The failure paths leave
                    // cbCamposUser as it was.
                    cbCamposUser.Text = "";
                    // With no withholdings on the document, the customer check alone decides the
                    // result.
                    if (TB_retnciones_Todas.Rows.Count != 0)
                    {
                        // Any failure breaks out of this loop, so valida0 is still true after the
                        // loop only when every withholding row passed.
                        foreach (DataRow dr in TB_retnciones_Todas.Rows)
                        {
                            codigo_retencion = dr["COD_RIG"].ToString();
                            casilla = dr["CASILLA"].ToString();

                            // Self-withholdings (Auto-Retenciones) are not checked against RIG and
                            // count as valid.
                            if (casilla != "Auto-Retenciones")
                            {
                                DataTable tb_r = new DataTable();
                                // Each withholding row triggers its own query. The code is escaped
                                // the same way as the customer reference.
                                string comando_r = "sELECT COD_FACELEC  FROM RIG where CODIGO_RETENCION = '" + EscaparSql(codigo_retencion) + "' ";
                                tb_r = dbConnect.Select(comando_r);

                                // If RIG has no row for a withholding code, the required code is
                                // missing and the check fails.
                                if (tb_r.Rows.Count == 0)
                                {
                                    // When RIG has no row for the code, the inner loop below does
                                    // not run. Setting retorno makes the check after it leave the
                                    // outer loop.
                                    MessageBox.Show("Para Hacer una Factura electornica falta un campo Obligatorio en la retencion: " + codigo_retencion + " Porfavor ir al modulo Contabilidad->Maestro_retenciones. y aplique el campo: 'Codigo factura Electronica'.");
                                    valida0 = false;
                                    retorno = true;
                                }
                                // When RIG returns several rows for one code, all of them must
                                // carry a usable COD_FACELEC. The first empty or "No Definido"
                                // value stops the loop.
                                for (int j = 0; j < tb_r.Rows.Count; j++)
                                {
                                    codigoelectronica = (string)tb_r.Rows[j]["COD_FACELEC"];
                                    if (codigoelectronica != "No Definido" & codigoelectronica != "" & codigoelectronica != null)
                                    {
                                        valida0 = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Para Hacer una Factura electornica falta un campo Obligatorio en la retencion: " + codigo_retencion + " Porfavor ir al modulo Contabilidad->Maestro_retenciones. y aplique el campo: 'Codigo factura Electronica'.");
                                        valida0 = false;
                                        // Here retorno serves only as a signal to leave the outer
                                        // foreach after the inner break. It is reset at once, so
                                        // it never reaches the return value.
                                        retorno = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // An Auto-Retenciones row sets valida0 to true without a query, so
                                // the checks go on with the next withholding.
                                valida0 = true;
                            }

                            // Reset before break so the flag never leaks. The method returns only
                            // valida0.
                            if (retorno)
                            {
                                retorno = false;
                                break;
                            }
                        }
                    }
                    else valida0 = true;
                }
                else
                {
                    MessageBox.Show("Para la factura Electronica debe Tener en cuenta que los siguientes campos en el Tercero son Obligatorios; 'Tipo de Documento','Regimen Tributario','Nacionalidad',Tipo Persona','Corre1','Depto','Ciudad'   ");
                    valida0 = false;
                }
            }
            else
            {
                // Shown when the lookup returned no row or more than one.
                MessageBox.Show("No se encontro el CLiente es Obligatorio para factura electronica.");
                valida0 = false;
            }

            // Credit notes, debit notes and returns under "Nota de Devolucion DS" also need a
            // return reason and a linked document. This check runs after the customer checks and
            // can turn a passing result into false.
            if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito" || InfotablaDoc[0, 29] == "Nota de Devolucion DS")
            {
                // Only applies when InfotablaDoc[0,29] names one of these three note types. Either
                // an undefined return reason or an empty linked-document field fails the check.
                if (cbTipoNCND.Text == "No Definido" || txCOPconca.Text == "")
                {
                    MessageBox.Show("Es obligatorio para factura Electronica los siguientes campos  'Motivo Devolucion FE' , y debe tener un documento Vinculado;  el campo  'Motivo Devolucion FE' se encuentra en este documento modifiquelo porfavor, y la vinculacion debe ir arrastrar contenido.");
                    valida0 = false;
                }
            }

            // True only when the customer has all seven fields, every withholding checked against
            // RIG has its code, and any note type has its reason and linked document.
            return valida0;
        }

        private void insertartablareal()
        {


            DateTime today = DateTime.Today;
            // The local time is part of the ID_con tag below. NOW() in the statement sets FC on
            // the database side.
            DateTime now = DateTime.Now;

            Random random = new Random();
            int valor1 = random.Next(1000, 90000);

            int valor2 = random.Next(1000, 90000);

            int valor3 = random.Next(1000, 90000);

            // ID_con tag used to find this row again after the insert, because ID is left to the
            // database (NULL). It joins three random numbers from 1000 to 89999, the current time
            // and the NIT, for example "1234-56789-4321-<now>-<nit>".
            IDresultado = valor1.ToString() + "-" + valor2.ToString() + "-" + valor3.ToString() + "-" + now.ToString() + "-" + txNITCC.Text;
            // Runs before the INSERT text is built, so any field it changes is read when the
            // statement is assembled.
            unificar_DOC();
            // Filled with the text dbConnect.Insert returns. An unknown insert result is the empty
            // string, which is not "1".
            string mensajeError = "";
            // The table name is built from InfotablaDoc[0,2] and InfotablaDoc[0,1] joined by "_".
            // The same table is used in the numbering subqueries and in buscarIDcon.
            string comando = "INSERT INTO  " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " " +
                "(ID,FC,FCONTABLE,FENTREGA,FVENCIMIENTO,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,LISTA,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,ASESOR_ASIGNADO,COMENTARIOS,SUBTOTAL,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,ANTICIPOS,AUTORETENCIONES,IMPUESTOS,RETENCIONES,TOTAL,TOTAL_PUNTOS,TOTAL_AVG,TOTAL_UPC,TOTAL_PESO,RENTABILIDAD,RENT_PORCEN,\tVALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,ID_con," +
                "COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,CC,FAC_PROVEE,CAR_SALDO,e_s_p,e_s_p_obs,manifiesto,obs_mani,telefonos,dir_entrega,TPDOC,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO,METCRDB)" +
                "" +
                "" +
                "" +
                "    VALUES" +
                "(NULL," +
                "\tNOW()," +
                "\t'" + EscaparSql(DtFeCont.Text) + "'," +
                "\t'" + EscaparSql(DtFecEntrega.Text) + "'," +
                "\t'" + EscaparSql(DtfecVencimiento.Text) + "'," +
                "\t'" + EscaparSql(txNITCC.Text) + "'," +
                "\t'" + EscaparSql(txNombre.Text) + "'," +
                "\t'" + EscaparSql(txPerContac.Text) + "'," +
                "\t'" + EscaparSql(txNuRef.Text) + "'," +
                "\t'" + EscaparSql(txMoneda.Text) + "'," +
                "\t'" + EscaparSql(txEstadoDocu.Text) + "'," +
                "\t'" + EscaparSql(txEstadoProceso.Text) + "'," +
                "\t'" + EscaparSql(CbListasprecio.Text) + "'," +
                "\t(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 ORDER BY T2.ID DESC LIMIT 1)," +
                "\t((SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + EscaparSql(CbConseSis.Text) + "'  ) )," +
                "\t'" + EscaparSql(CbConseSis.Text) + "'," +
                "\tconcat('" + EscaparSql(CbConseSis.Text) + "','-',(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + EscaparSql(CbConseSis.Text) + "'  ))," +
                "\t'" + EscaparSql(txAut.Text) + "'," +
                "\t'" + EscaparSql(txComenAut.Text) + "'," +
                "\t'" + EscaparSql(txUsuario.Text) + "'," +
                "\t'" + EscaparSql(CbComercial.Text) + "'," +
                "\t'" + EscaparSql(txComentarios.Text) + "'," +
                "\t'" + EscaparSql(txSubtotal.Text) + "'," +
                "\t'" + EscaparSql(TxPorDes.Text) + "'," +
                "\t''," +
                "\t'" + EscaparSql(txDesc.Text) + "'," +
                "\t'" + EscaparSql(txAnticipos.Text) + "'," +
                "\t'" + EscaparSql(txAutorretenciones.Text) + "'," +
                "\t'" + EscaparSql(txImpuestos.Text) + "',"+
                "\t'" + EscaparSql(txret.Text) + "'," +
                "\t'" + EscaparSql(txTotal.Text) + "',"+
                "'" + EscaparSql(dTOTAL_PUNTOS) + "',"+
                "'" + EscaparSql(dTOTAL_AVG) + "',"+
                "'" + EscaparSql(dTOTAL_UPC) + "'," +
                "'" + EscaparSql(dTOTAL_PESO) + "',"+
                "'" + EscaparSql(dRENTABILIDAD_VALOR) + "',"+
                "'" + EscaparSql(dRENTABILIDAD_PORCENTAJE) + "'," +
                "\t'" + EscaparSql(ValorenLetras) + "'," +
                "\t'" + EscaparSql(Tipo_tercero) + "'," +
                "\t'" + EscaparSql(Valor_tercero) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 0]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 1]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 2]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 3]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 4]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 5]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 6]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 7]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 8]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 9]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 10]) + "'," +
                "\t'" + EscaparSql(InfotablaDoc[0, 11]) + "'," +
                "\t''," +
                "\t''," +
                "\t'Sin Pagar'," +
                "\t''," +
                "\t''," +
                "\t''," +
                "\t''," +
                "\t'" + DGDocumento.RowCount.ToString() + "'," +
                "\t'" + EscaparSql(cbTipoNCND.Text) + "'," +
                "\t''," +
                "'" + EscaparSql(IDresultado) + "'," +
                "'" + EscaparSql(txCOPconca.Text) + "'," +
                "'" + EscaparSql(txCOPNumInt.Text) + "'," +
                "'" + EscaparSql(txCOPtabla.Text) + "'," +
                "'" + EscaparSql(txCOPFormulario.Text) + "'," +
                "'" + EscaparSql(CBcc.Text) + "'," +
                "'" + EscaparSql(txFacProveedor.Text) + "'," +
                "'" + EscaparSql(txTotal.Text) + "'," +
                "'" + EscaparSql(e_s_p_vin) + "'," +
                "'" + EscaparSql(e_s_p_obs_vin) + "'," +
                "'" + EscaparSql(manifiesto_vin) + "'," +
                "'" + EscaparSql(obs_mani_vin) + "'," +
                "'" + EscaparSql(telefonos_vin) + "'," +
                "'" + EscaparSql(dir_entrega_vin) + "'," +
                "'" + EscaparSql(TPDOC) + "'," +
                "''," +
                "''," +
                "''," +
                "''," +
                "'" + EscaparSql(CBFormapago.Text + "-" + CBMedioPago.Text) + "')";
            // Insert reports success with the text "1"; any other text is shown as the error. The
            // database assigns the numbers, so they are read back only after a successful insert.
            mensajeError = dbConnect.Insert(comando);
            // Only a result of exactly "1" counts as success. On failure the tag stays in
            // IDresultado, but nothing reads it back.
            if (mensajeError == "1")
            {
                // The insert must succeed before these calls. buscarIDcon comes last because it
                // needs IDresultado and the stored row.
                CargarConsecutivoDI();
                cargarConsistemas();
                buscarIDcon();
            }
            else MessageBox.Show(mensajeError);
        }

        /// <summary>
        /// When InfotablaDoc[0,24] is "SI" the document is an electronic invoice, and the header is
        /// saved only if the electronic-invoice checks pass. Any other value saves without those
        /// checks.
        /// </summary>
        private void insertarTabla()
        {
            // The text must be exactly "SI": case and spacing matter, and any other value, "si"
            // included, saves without the electronic-invoice checks.
            if (InfotablaDoc[0, 24] == "SI")
            {
                // On failure nothing is inserted. verificarcamposfacturaelectronica has already
                // shown its own messages, and IDresultado keeps its earlier value.
                if (verificarcamposfacturaelectronica())
                {
                    insertartablareal();
                }
            }
            else
            {
                insertartablareal();
            }

        }

        /// <summary>
        /// Loads the numbers the database gave the new header, found through ID_con, and passes
        /// them with the line count and the form name to unificar_DETALLE. If exactly one row does
        /// not match, any row carrying that ID_con is marked ESTADO='ERROR'.
        /// </summary>
        private void buscarIDcon()
        {
            // Reads the table named from InfotablaDoc[0,2] and InfotablaDoc[0,1], the same name
            // insertartablareal wrote to, so InfotablaDoc must not change between the two calls.
            DataTable Tabla_ID_con = new DataTable();
            string comando = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " where ID_con = '" + EscaparSql(IDresultado) + "' ";
            Tabla_ID_con = dbConnect.Select(comando);
            // The random numbers, time and NIT are meant to make the tag unique. If two rows carry
            // it, or none, the else branch runs instead of unificar_DETALLE.
            if (Tabla_ID_con.Rows.Count == 1)
            {
                string ConsecutivoInterno = "";
                string ConsecutivoSistemas = "";
                string Prefijo = "";
                string NumeroSistemas = "";
                string LineDetalle = "";
                string BuscarDescripcion = "";

                // With exactly one row this loop runs once. The values are shown on the form and
                // also kept in locals for the call below.
                for (int i = 0; i < Tabla_ID_con.Rows.Count; i++)
                {
                    txNumInterno.Text = ConsecutivoInterno = (string)Tabla_ID_con.Rows[i]["CONSECUTIVO_INTERNO"];
                    // CONSECUTIVO_SISTEMAS is unboxed as int, while the other columns are read as
                    // strings.
                    txNumSis.Text = ConsecutivoSistemas = Convert.ToString((int)Tabla_ID_con.Rows[i]["CONSECUTIVO_SISTEMAS"]);
                    // Rewrites the prefix box with the stored PREFIJO, so the form shows what the
                    // database saved for this document.
                    CbConseSis.Text = Prefijo = (string)Tabla_ID_con.Rows[i]["PREFIJO"];
                    // NUMERO_SISTEMAS is built in SQL as the prefix, a dash and the next number.
                    // For example, prefix "A" with a largest CONSECUTIVO_SISTEMAS of 10 and an
                    // offset of 0 gives "A-11".
                    NumeroSistemas = (string)Tabla_ID_con.Rows[i]["NUMERO_SISTEMAS"];
                    LineDetalle = (string)Tabla_ID_con.Rows[i]["LINE_DETALLE"];
                    BuscarDescripcion = (string)Tabla_ID_con.Rows[i]["DOC_FORMULARIO"];
                }
                // Called with the internal number, the system number, the prefix, the full system
                // number, the line count stored at insert time, and the DOC_FORMULARIO value.
                unificar_DETALLE(ConsecutivoInterno, ConsecutivoSistemas, Prefijo, NumeroSistemas, LineDetalle, BuscarDescripcion);
            }
            else
            {
                // An empty IDresultado is skipped, so no update targets rows whose ID_con is an
                // empty string.
                if (IDresultado != "")
                {
                    string mensajeError = "";
                    // With no matching row this update changes nothing. With several matches all
                    // of them are marked ERROR.
                    string comando_1_ = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + EscaparSql(IDresultado) + "' ";
                    mensajeError = dbConnect.Update(comando_1_);

                    // Only an update result of "1" reloads the history view. Any other text is
                    // shown to the user.
                    if (mensajeError == "1")
                    {
                        cargarHistorial();
                    }
                    else MessageBox.Show(mensajeError);
                }
            }
        }

        /// <summary>
        /// Null becomes an empty string. Otherwise MySqlHelper.EscapeString escapes the characters
        /// that matter inside a single-quoted MySQL literal. Every value concatenated into these
        /// statements goes through this method.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            // Null is returned as an empty string, so a missing value becomes '' in the SQL
            // statement and not the word NULL.
            if (valor == null) return "";
            return MySqlHelper.EscapeString(valor);
        }
    }
}
