/*
 * Helpers for a point-of-sale document form: they load the chosen document type's settings, the
 * next internal number, the user's permissions and the option lists, then do the search and
 * per-line arithmetic. llamartablaComportamiento must run first, because the numbering and
 * consecutive lookups read FORMULARIO, NOMBRE and REFERENCIA back out of InfotablaDoc. For a grid
 * line, llenarinfoImpuestosyretenciones copies the matching RIG rows into the shared infoimpestos
 * and infoRetenciones arrays. calcularImpuesto and calcularretenciones then read those arrays and
 * write the tax and withholding cells, and calculaPesoyTotales turns those cells into line totals.
 * SumarTotales_REt_IMP then adds up every line into the document totals. The arrays hold only the
 * most recent lookup, so each calculation must follow the lookup for the same line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.POS.FormPOS
{
    /// <summary>
    /// Helpers the other parts of VentasForm call: document type behaviour, numbering, permissions,
    /// lists, enabling and clearing, the item search, and the line calculations (copied from
    /// FormVentas and the treasury forms).
    /// </summary>
    public partial class VentasForm : Form
    {
        /// <summary>Runs a SELECT with parameters; an error gives an empty table.</summary>
        private DataTable SelectConParametros(string sql, params MySqlParameter[] parametros)
        {
            // The table exists before the query runs, so callers always get a table back. Only
            // MySqlException is caught and shown in a message box; any other exception reaches the
            // caller.
            DataTable dt = new DataTable();
            // A new connection is made for each query, and the using blocks close it when the
            // method returns, so no connection stays open between calls.
            using (var conexion = new MySqlConnection(datosgenerales.valores))
            using (var cmd = new MySqlCommand(sql, conexion))
            {
                cmd.Parameters.AddRange(parametros);
                try
                {
                    conexion.Open();
                    using (var lector = cmd.ExecuteReader())
                    {
                        // DataTable.Load builds the columns from the reader's schema, so column
                        // types follow the database. Callers rely on that when they cast a cell
                        // with (string) or (int).
                        dt.Load(lector);
                    }
                }
                catch (MySqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return dt;
        }

        /// <summary>
        /// Loads the FormulariosDetalles row of the chosen type into InfotablaDoc (row 0 values, row 1
        /// column names, in the table's column order: 34 is POS "SI-customer ref"), and the detail
        /// type and stock flag the lines follow. With no row the array is cleared.
        /// </summary>
        private void llamartablaComportamiento()
        {
            // The column order of this SELECT is the index order in InfotablaDoc: FORMULARIO is 0,
            // NOMBRE 1, REFERENCIA 2 and POS 34, out of 37 columns in all. Inserting or moving a
            // column shifts every index that other methods read by position.
            string SqlBuscarcampo = " select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,"
                + " METODO_COMPORTAMIENTO,ID,CODLEG,SI_N_DOC,REQ_FP_MP,PARAM_15,PARAM_16,PARAM_17,VALIDA_FAC_PROVEEDOR,PARAM_19,PARAM_20,PARAM_21,PARAM_22,PARAM_23,"
                + " FAC_ELECTRONICA,FAC_USER,FAC_PORT,FAC_SERVIDOR,FAC_PASS,FAC_DOCUMENTO,ENVIO_TABLET,FAC_FASE,PARAM_32,LIMITE_CREDITO,POS,"
                + " TIPO_DOCUMENTO_DETALLE,EXISTENCIAS from FormulariosDetalles where FORMULARIO = @formulario ";
            // The lookup key is the type name shown in TSCtipoDocumento, so that text must be set
            // before this runs.
            DataTable MiTablavalorestablascampos = SelectConParametros(SqlBuscarcampo, new MySqlParameter("@formulario", TSCtipoDocumento.Text));
            // Dividing Length by Rank gives the columns per row only because the array has two
            // rows and two dimensions. A [2, 37] array has Length 74 and Rank 2, giving 37. Its
            // second dimension must not exceed the 37 selected columns, or dr[i] runs past the
            // row.
            int columnasDoc = InfotablaDoc.Length / InfotablaDoc.Rank;
            if (MiTablavalorestablascampos.Rows.Count != 0)
            {
                // FORMULARIO is the key, and if more than one row came back, the last row's values
                // are the ones left in the array.
                foreach (DataRow dr in MiTablavalorestablascampos.Rows)
                {
                    for (int i = 0; i < columnasDoc; i++)
                    {
                        // Every value is kept as text; a NULL column becomes an empty string.
                        InfotablaDoc[0, i] = dr[i].ToString();
                        InfotablaDoc[1, i] = MiTablavalorestablascampos.Columns[i].ColumnName.ToString();
                    }
                    Tipo_Documento_detalle = dr["TIPO_DOCUMENTO_DETALLE"].ToString();
                    // Only the exact text "SI" turns stock checking on; NULL, "si" or anything
                    // else leaves it off.
                    existencias = dr["EXISTENCIAS"].ToString() == "SI";
                }
            }
            else
            {
                //Vacio en caso de no obtener nada
                Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);
                // "No Definido" matches none of the detail types the price check and the tax
                // lookups compare against, so those special branches stay off until a type loads.
                Tipo_Documento_detalle = "No Definido";
                existencias = false;
            }
        }

        private void CargarConsecutivoDI()
        {
            // The box is cleared first so that a failed query cannot leave the previous document's
            // number showing.
            txNumInterno.Clear();
            // The next AUTO_INCREMENT value of the document table padded to nine digits.
            DataTable MiTabla = SelectConParametros("SELECT (CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)) AS 'NUMREF' FROM information_schema.TABLES WHERE TABLE_SCHEMA = @esquema AND TABLE_NAME = @tabla",
                new MySqlParameter("@esquema", datosgenerales.dDb),
                new MySqlParameter("@tabla", InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]));
            // No row comes back when the table does not exist. The value is NULL when the table
            // has no AUTO_INCREMENT column, because CONCAT with NULL yields NULL. The table name
            // is REFERENCIA, an underscore and NOMBRE, taken from InfotablaDoc.
            if (MiTabla.Rows.Count != 0 && MiTabla.Rows[0]["NUMREF"] != DBNull.Value)
            {
                // The padding makes nine digits: AUTO_INCREMENT 57 has length 2, REPEAT adds seven
                // zeros and the text is "000000057". Past nine digits REPEAT gets a negative count
                // and returns an empty string, so the number shows unpadded.
                txNumInterno.Text = (string)MiTabla.Rows[0]["NUMREF"];
            }
            else
            {
                // When the database gives no usable value, numbering starts at one, padded to nine
                // digits.
                txNumInterno.Text = "000000001";
            }
        }

        /// <summary>
        /// Reads this user's permissions for the document type: the buttons, and the POS keys (Esc
        /// cancels a sale, Ctrl+E edits a line, Subtract/Delete removes one, weighed quantities are
        /// checked, F7 opens the drawer). With the method "TODOS" everything is allowed.
        /// </summary>
        private void Cargar_PermisosModulo()
        {
            if (Metodo_Permisos != "TODOS")
            {
                // Only active rows (cbActivo = 'SI') for this user and this document type count.
                DataTable MTpermisos = SelectConParametros("  Select cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbEsc,cbCtrE,cbSprm,cbCloseCerrar,cbDimp,cbModoBuscar,cbAbrirCajon from modulospermisos  WHERE cbActivo = 'SI' and USUARIO = @usuario AND Nombre = @formulario ",
                    new MySqlParameter("@usuario", datosgenerales.usuario ?? ""),
                    new MySqlParameter("@formulario", TSCtipoDocumento.Text));
                // With several matching rows the last one decides. With no row at all, every
                // button and key flag keeps whatever value it had before.
                for (int a = 0; a < MTpermisos.Rows.Count; a++)
                {
                    // Any value other than "SI", including NULL, which reads as an empty string,
                    // hides the button.
                    BtAnularDoc.Visible = MTpermisos.Rows[a]["cbAnular"].ToString() == "SI";
                    BtNuevo.Visible = MTpermisos.Rows[a]["cbNuevo"].ToString() == "SI";
                    BtModificar.Visible = MTpermisos.Rows[a]["cbModificar"].ToString() == "SI";
                    BtContable.Visible = MTpermisos.Rows[a]["cbRD"].ToString() == "SI";
                    btManifiesto.Visible = MTpermisos.Rows[a]["cbManifiesto"].ToString() == "SI";
                    btEsp.Visible = MTpermisos.Rows[a]["cbEsp"].ToString() == "SI";
                    // From here on the results go into boolean fields rather than controls, so
                    // they take effect only where the form later checks them.
                    cbEsc = MTpermisos.Rows[a]["cbEsc"].ToString() == "SI";
                    cbCtrE = MTpermisos.Rows[a]["cbCtrE"].ToString() == "SI";
                    cbSprm = MTpermisos.Rows[a]["cbSprm"].ToString() == "SI";
                    cbCloseCerrar = MTpermisos.Rows[a]["cbCloseCerrar"].ToString() == "SI";
                    cbDimp = MTpermisos.Rows[a]["cbDimp"].ToString() == "SI";
                    cbModoBuscar = MTpermisos.Rows[a]["cbModoBuscar"].ToString() == "SI";
                    cbAbrirCajon = MTpermisos.Rows[a]["cbAbrirCajon"].ToString() == "SI";
                }
            }
            else
            {
                cbEsc = cbCtrE = cbSprm = cbCloseCerrar = cbDimp = cbModoBuscar = cbAbrirCajon = true;
            }
        }

        /// <summary>
        /// Fills CbConseSis with the number suffixes enabled in TablaConsecutivosSistemas for this
        /// document type. FORMULARIO from InfotablaDoc serves both as NombreTabla and as the
        /// permission row's Nombre.
        /// </summary>
        private void cargarConsecutivoSistemas()
        {
            /* vairable de 01-BUSQUEDAS   CLValores_P = CP_Consecutivos = SI*/
            MiTablaConsecutivos = SelectConParametros(" SELECT distinct T0.SUFIJO,T0.NUMERO,T0.NUMERO_LIMITE,T1.Nombre as 'Nombre_Formulario',T1.cbActivo, T1.USUARIO,T1.CLValores_P, T1.CP_Consecutivos  FROM TablaConsecutivosSistemas T0, modulospermisos T1 where T0.HABILITADO = 'SI' AND T0.NombreTabla = @formulario  AND  T1.USUARIO = @usuario and T1.Nombre = @formulario",
                new MySqlParameter("@formulario", InfotablaDoc[0, 0] ?? ""),
                new MySqlParameter("@usuario", datosgenerales.usuario ?? ""));

            // Comparador and estadocb outlive the loop; estadocb ends up holding cbActivo of the
            // last row only.
            string Comparador = "";
            string estadocb = "";
            CbConseSis.Items.Clear();

            // The (string) casts below require SUFIJO, cbActivo, CLValores_P and CP_Consecutivos
            // to be non-NULL text, or an InvalidCastException is raised.
            for (int i = 0; i < MiTablaConsecutivos.Rows.Count; i++)
            {
                estadocb = (string)MiTablaConsecutivos.Rows[i]["cbActivo"];
                // When the user's values are not restricted (CLValores_P other than "SI"), every
                // enabled suffix is offered.
                if ((string)MiTablaConsecutivos.Rows[i]["CLValores_P"] != "SI")
                {
                    Comparador = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                    CbConseSis.Items.Add(Comparador);
                }
                else
                {
                    string ValorVP = (string)MiTablaConsecutivos.Rows[i]["CP_Consecutivos"];
                    // A restricted user sees a suffix only when CP_Consecutivos contains
                    // "SUFIJO->FORMULARIO". For suffix "A" on type "FV" the text "A->FV" must
                    // appear somewhere in it, since Contains matches any substring.
                    string SCampo = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"] + "->" + InfotablaDoc[0, 0];
                    if (ValorVP.Contains(SCampo))
                    {
                        Comparador = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                        CbConseSis.Items.Add(Comparador);
                    }
                }
            }
            // If the last row's cbActivo contains "NO", the form closes. With no rows estadocb
            // stays empty and the form stays open.
            if (estadocb.Contains("NO"))
            {
                Close();
            }
            // With exactly one allowed suffix it is preselected, and "No Definido" is appended
            // after it: items "A" then "No Definido", text "A". With none, or with two or more,
            // "No Definido" is appended and selected.
            if (CbConseSis.Items.Count == 1)
            {
                CbConseSis.Text = CbConseSis.Items[0].ToString();
                CbConseSis.Items.Add("No Definido");
            }
            else
            {
                CbConseSis.Items.Add("No Definido");
                CbConseSis.Text = "No Definido";
            }
        }

        private void cargarCentrosdecosto()
        {
            /* vairable de 01-BUSQUEDAS   CLValores_P = VP_CentrosCosto = SI*/
            DataTable Mitablacontenidos = SelectConParametros(" SELECT T0.NOMBRES,T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.VP_CentrosCosto  FROM TablaContenidosDetalles T0, modulospermisos T1  where T0.NombreTabla = 'CENTROS DE COSTO' and T0.REF regexp 'MK|TODOS' AND  T1.USUARIO = @usuario and T1.Nombre = @formulario ",
                new MySqlParameter("@usuario", datosgenerales.usuario ?? ""),
                new MySqlParameter("@formulario", InfotablaDoc[0, 0] ?? ""));

            // Comparador only carries the name from the row to the combo.
            string Comparador = "";
            CBcc.Items.Clear();

            for (int i = 0; i < Mitablacontenidos.Rows.Count; i++)
            {
                // Unrestricted users get every cost center. Restricted ones get a center only when
                // its name appears anywhere inside VP_CentrosCosto.
                if ((string)Mitablacontenidos.Rows[i]["CLValores_P"] != "SI")
                {
                    Comparador = (string)Mitablacontenidos.Rows[i]["NOMBRES"];
                    CBcc.Items.Add(Comparador);
                }
                else
                {
                    string ValorVP = (string)Mitablacontenidos.Rows[i]["VP_CentrosCosto"];
                    string SCampo = (string)Mitablacontenidos.Rows[i]["NOMBRES"];
                    if (ValorVP.Contains(SCampo))
                    {
                        Comparador = (string)Mitablacontenidos.Rows[i]["NOMBRES"];
                        CBcc.Items.Add(Comparador);
                    }
                }
            }
            // The same rule as the suffixes applies: a single center is preselected, otherwise "No
            // Definido" is selected; "No Definido" is always the last item.
            if (CBcc.Items.Count == 1)
            {
                CBcc.Text = CBcc.Items[0].ToString();
                CBcc.Items.Add("No Definido");
            }
            else
            {
                CBcc.Items.Add("No Definido");
                CBcc.Text = "No Definido";
            }
        }

        /// <summary>Price lists: ids in InfotablaListasPrecio row 0, names in row 1 and in the combo.</summary>
        private void cargarlistasPrecio()
        {
            // The query takes no user input, so it goes through dbConnect.Select without
            // parameters.
            var MiTablaListas_precio = new DataTable();
            MiTablaListas_precio = dbConnect.Select(
                " SELECT ID, NOMBRE  FROM TB_Listas_precios where HABILITADO = 'SI' ");
            CbListasprecio.Items.Clear();
            // Index i is kept parallel in InfotablaListasPrecio and in the combo, so a combo index
            // finds its list id. The number of enabled lists must fit the array's second
            // dimension.
            for (var i = 0; i < MiTablaListas_precio.Rows.Count; i++)
            {
                // The (int) cast requires the ID column to come back as a 32-bit integer.
                InfotablaListasPrecio[0, i] = Convert.ToString((int)MiTablaListas_precio.Rows[i]["ID"]);
                var NOMBRE = (string)MiTablaListas_precio.Rows[i]["NOMBRE"];
                InfotablaListasPrecio[1, i] = NOMBRE;
                CbListasprecio.Items.Add(NOMBRE);
            }

            // "No Definido" sits after the last list and has no entry in InfotablaListasPrecio.
            CbListasprecio.Items.Add("No Definido");
        }

        void cargarAsesorAsignado()
        {
            // se cargan los asesores asignados en el formulario
            DataTable TNJ = new DataTable();

            // Each advisor is shown as NOMBRES, a hyphen, then NUMERO_DE_REF, which keeps two
            // advisors with the same name apart.
            TNJ = dbConnect.Select(" SELECT Concat(NOMBRES,'-',NUMERO_DE_REF) as 'NOMBRES'  FROM Terceros where ASESOR_ASIGNADO = 'SI' ");
            CbComercial.Items.Clear();
            string MIJ;
            for (int pk = 0; pk < TNJ.Rows.Count; pk++)
            {
                MIJ = (string)TNJ.Rows[pk]["NOMBRES"];
                CbComercial.Items.Add(MIJ);
            };

            // The advisor always starts unselected, as "No Definido".
            CbComercial.Items.Add("No Definido");
            CbComercial.Text = "No Definido";
        }

        /// <summary>
        /// The views of cargarcamposdeUsuario this user may open: all of them, or with CLValores_P =
        /// "SI" only those named in VP_CamposUsuarios.
        /// </summary>
        private void cargarCamposdeUsuario_permisos()
        {
            // The order of this array is the order of the combo items.
            string[] campos = { "Factura Electronica", "Tercero", "Documento", "Retenciones", "Impuestos", "Auto-Retenciones", "Todos RIA" };
            DataTable permisos = SelectConParametros(" SELECT CLValores_P, VP_CamposUsuarios FROM modulospermisos WHERE USUARIO = @usuario and Nombre = @formulario ",
                new MySqlParameter("@usuario", datosgenerales.usuario ?? ""),
                new MySqlParameter("@formulario", TSCtipoDocumento.Text));
            cbCamposUser.Items.Clear();
            foreach (string campo in campos)
            {
                bool permitido = true;
                // Every permission row with CLValores_P "SI" overwrites permitido, so the last
                // such row decides. With no row, or with no restricted row, every view is allowed.
                for (int i = 0; i < permisos.Rows.Count; i++)
                {
                    // Contains matches substrings, so a VP_CamposUsuarios holding only
                    // "Auto-Retenciones" also allows "Retenciones".
                    if (permisos.Rows[i]["CLValores_P"].ToString() == "SI")
                        permitido = permisos.Rows[i]["VP_CamposUsuarios"].ToString().Contains(campo);
                }
                if (permitido) cbCamposUser.Items.Add(campo);
            }
        }

        /// <summary>Opens the sale for input (new document).</summary>
        private void habilitar_n_usuario()
        {
            // Opens the header fields, the grid and the three option buttons for typing. The
            // cancel button is left as it is, while desabilitar_n_usuario switches it off.
            CbConseSis.Enabled = true;
            BNdocumento.Enabled = true;
            BtLlamarSN.Enabled = true;
            txComentarios.ReadOnly = false;
            CbListasprecio.Enabled = true;
            CbComercial.Enabled = true;
            CBcc.Enabled = true;
            TxPorDes.ReadOnly = false;
            DGDocumento.ReadOnly = false;
            RBArticulos.Enabled = true;
            RBimp.Enabled = true;
            RBaddc.Enabled = true;
        }

        /// <summary>Locks every editing control; used while no document is being edited.</summary>
        private void desabilitar_n_usuario()
        {
            // This mirrors habilitar_n_usuario control for control, and also disables BtAnularDoc.
            CbConseSis.Enabled = false;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            txComentarios.ReadOnly = true;
            CbListasprecio.Enabled = false;
            CbComercial.Enabled = false;
            CBcc.Enabled = false;
            TxPorDes.ReadOnly = true;
            DGDocumento.ReadOnly = true;
            BtAnularDoc.Enabled = false;
            RBArticulos.Enabled = false;
            RBimp.Enabled = false;
            RBaddc.Enabled = false;
        }

        /// <summary>Empties the linked-documents grid and rebinds it with its navigator.</summary>
        private void Borrar_Vinculo()
        {
            // BindingSource.Clear empties the list it is bound to. The grid and navigator are then
            // pointed at the same source again so they show the empty list.
            BStabVin.Clear();
            dataGVinculado.DataSource = BStabVin;
            binNaVinculados.BindingSource = BStabVin;
        }

        /// <summary>
        /// The customer's own taxes and withholdings (TerRIG joined with RIG) for the document
        /// totals; "Vincular" keeps them, any other mode empties the grid.
        /// </summary>
        private void cargarTablaRIG(string modo)
        {
            // SUBTOTAL and VALOR start as the literal '0' in every row; only active codes
            // (ESTADO_ACTIVO = 'Activo') attached to the customer reference are read.
            retimpTer = SelectConParametros("SELECT T0.COD_RET, T0.CLASE_IMPUESTO, T0.NUMERO_DE_REF, '0' AS 'SUBTOTAL', '0' AS 'VALOR', "
                + " T1.BASE_A_APLICAR, T1.CODIGO_APLICAR, T1.TASA, T1.PORCENTAJE_BASE, T1.CASILLA_IMPLEMENTA, T1.BASE_MINIMA "
                + " FROM TerRIG T0 INNER JOIN RIG T1 ON T0.COD_RET = T1.CODIGO_RETENCION "
                + " WHERE T0.NUMERO_DE_REF = @ref AND T1.ESTADO_ACTIVO = 'Activo' ",
                new MySqlParameter("@ref", txNuRef ?? ""));
            // The totals write the computed SUBTOTAL and VALOR back into these rows.
            foreach (DataColumn columna in retimpTer.Columns)
            {
                // Columns built from literals such as '0' arrive with a one-character limit.
                // Lifting the limit and the read-only flag lets values like "12,500.00" be stored.
                columna.ReadOnly = false;
                columna.MaxLength = -1;
            }
            // Any mode other than "Vincular" still runs the query but drops the rows. The grid
            // keeps its columns and shows no rows.
            if (modo != "Vincular")
            {
                retimpTer.Clear();
            }
            // The grid and navigator are rebound every call so they follow the new table object.
            BSretimpTer.DataSource = retimpTer;
            DGretimpTer.DataSource = BSretimpTer;
            BNretimpTer.BindingSource = BSretimpTer;
        }

        /// <summary>
        /// Searches the active items for the text typed in TextBusqueda: by code (the default, F12
        /// switches) or in code, descriptions, reference and barcode. The price shown is the
        /// customer's price list (LISTA1 when none). Results fill DGbusquedaArt.
        /// </summary>
        private void BUSQUEDAtextArt()
        {
            // Surrounding spaces are trimmed. An empty search skips the query and binds an empty
            // table, which clears the results grid.
            string texto = TextBusqueda.Text.Trim();
            string lista = "LISTA1";
            int idLista;
            // Only ids 1 to 12 pick a column, which limits the name joined into the SQL to LISTA1
            // through LISTA12. For example "3" gives LISTA3, while "15", "" or text falls back to
            // LISTA1.
            if (int.TryParse(lista_precioID, out idLista) && idLista >= 1 && idLista <= 12)
                lista = "LISTA" + idLista;
            string sql = " SELECT CODIGO_ARTICULO, DESCRIPCION1, " + lista + " AS 'PRECIO_ARTICULO', SISTEMA_METRICO, NUMERO_DE_REF, CB "
                + " FROM ARTICULOS WHERE ESTADODOCU = 'Activo' AND VENTAS = 'SI' AND ";
            // With MetodoBusqueda the text must equal a code or barcode exactly; otherwise it may
            // appear anywhere in five columns.
            if (MetodoBusqueda)
                sql += " (CODIGO_ARTICULO = @texto OR CB = @texto) ";
            else
                sql += " (CODIGO_ARTICULO LIKE @patron OR DESCRIPCION1 LIKE @patron OR DESCRIPCION2 LIKE @patron OR NUMERO_DE_REF LIKE @patron OR CB LIKE @patron) ";
            // At most 100 items come back, sorted by code.
            sql += " ORDER BY CODIGO_ARTICULO LIMIT 100 ";
            DataTable articulos = new DataTable();
            if (texto != "")
                articulos = SelectConParametros(sql, new MySqlParameter("@texto", texto), new MySqlParameter("@patron", "%" + texto + "%"));
            BSbusquedaArt.DataSource = articulos;
            DGbusquedaArt.DataSource = BSbusquedaArt;
            BNbusquedArt.BindingSource = BSbusquedaArt;
        }

        /// <summary>
        /// Checks a line's unit price against the customer's price list and may raise it. The list
        /// type comes from the TIPO_LISTA entry in InfotablaTerceros. The list's FORMULA and ID
        /// come from TB_Listas_precios, looked up by the list name in CLListasPrecio.
        /// </summary>
        private void verificarlistasprecio(string[,] InfoArtSelect_temp, int index_ou)
        {
            // Both counts use Length over Rank, which gives the columns of a two-row array: row 0
            // holds values and row 1 the column names.
            int tablaTerceLengh = InfotablaTerceros.Length / InfotablaTerceros.Rank;
            int ArtSelectLengh = InfoArtSelect_temp.Length / InfoArtSelect_temp.Rank;
            string valorArttabla1 = "";
            string valorArttabla2 = "";
            string valorArttabla3 = "";
            string valorArttabla4 = "";
            string valorArttabla5 = "";
            string valorArttabla6 = "";
            string valorArttabla7 = "";
            string valorArttabla8 = "";
            string valorArttabla9 = "";
            string valorArttabla10 = "";
            string PrecioCostoLast = "";
            // A missing or blank unit price counts as "0", so any list price above zero will
            // replace it.
            if (DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString() != "")
                {
                    valorArttabla10 = DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString();
                }
                else
                {
                    valorArttabla10 = "0";
                }
            }
            else
            {
                valorArttabla10 = "0";
            }
            // Lines priced "Manual", or with an empty list cell, skip the whole check.
            bool verificarListas = false;
            if (DGDocumento.Rows[index_ou].Cells["CLListasPrecio"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLListasPrecio"].Value.ToString() != "Manual")
                {
                    verificarListas = true;
                    valorArttabla9 = DGDocumento.Rows[index_ou].Cells["CLListasPrecio"].Value.ToString();
                    if (DGDocumento.Rows[index_ou].Cells["CLPrecioCostoAVG"].Value != null)
                        valorArttabla8 = DGDocumento.Rows[index_ou].Cells["CLPrecioCostoAVG"].Value.ToString();
                    else valorArttabla8 = "0";
                    // The average cost defaults to "0" when missing, but the last cost cell must
                    // hold a value here.
                    PrecioCostoLast = DGDocumento.Rows[index_ou].Cells["CLPrecioCostoLAST"].Value.ToString();
                }
                else
                {
                    verificarListas = false;
                }
            }

            // Only document types whose detail contains "Ventas Con Listas" or equals "Despachos"
            // are checked; every other type keeps the typed price.
            if ((Tipo_Documento_detalle.Contains("Ventas Con Listas") || (Tipo_Documento_detalle == "Despachos")) & verificarListas)
            {
                // The loop walks every customer column, but only the one named TIPO_LISTA does
                // anything, and its row-0 value picks the branch.
                for (int dd = 0; dd < tablaTerceLengh; dd++)
                {
                    valorArttabla2 = "";
                    valorArttabla3 = "";
                    valorArttabla1 = InfotablaTerceros[0, dd];
                    valorArttabla7 = InfotablaTerceros[1, dd];



                    if (valorArttabla7 == "TIPO_LISTA")
                    {
                        //consultar formula lista
                        string so16 = " select FORMULA,ID  from TB_Listas_precios where NOMBRE =  '" + MySqlHelper.EscapeString(valorArttabla9 ?? "") + "' limit 1 ";
                        DataTable dttt = new DataTable();
                        // The list name is escaped before being joined into the SQL; when no list
                        // matches, the formula and id become empty.
                        dttt = dbConnect.Select(so16);
                        if (dttt.Rows.Count != 0)
                        {
                            foreach (DataRow row in dttt.Rows)
                            {
                                valorArttabla4 = row["FORMULA"].ToString();
                                valorArttabla5 = row["ID"].ToString();
                            }
                        }
                        else
                        {
                            valorArttabla4 = "";
                            valorArttabla5 = "";
                        }

                        // "Dinamica" evaluates the list's own formula, "Estatica" reads a fixed
                        // price column of the item, and "Dinamica x Articulos" reads a formula
                        // stored on the item. Any other value changes nothing.
                        if (valorArttabla1 == "Dinamica")
                        {
                            // A % becomes a share of the cost, and then the cost is put in. For
                            // example "UP+20%" becomes "UP+20*UP/100" and, with last cost 1000,
                            // "1000+20*1000/100" goes to mp.Calculate. PC does the same with the
                            // average cost.
                            if (valorArttabla4.Contains("UP"))
                            {
                                valorArttabla4 = valorArttabla4.Replace("%", "*UP/100");
                                valorArttabla4 = valorArttabla4.Replace("UP", PrecioCostoLast);
                                valorArttabla6 = mp.Calculate(valorArttabla4).ToString();
                            }
                            if (valorArttabla4.Contains("PC"))
                            {
                                valorArttabla4 = valorArttabla4.Replace("%", "*PC/100");
                                valorArttabla4 = valorArttabla4.Replace("PC", valorArttabla8);
                                valorArttabla6 = mp.Calculate(valorArttabla4).ToString();
                            }

                            // Both prices are parsed with the current culture, which reads back
                            // the "N" strings the grid holds, such as "1,000.00".
                            double convertir1 = Convert.ToDouble(valorArttabla10);
                            double convertir2 = Convert.ToDouble(valorArttabla6);

                            // The price is only ever raised: a line at 900 against a list price of
                            // 1000 becomes "1,000.00". The two flags then override in order, so
                            // actualizasinimportar restores 900, and
                            // actualizasinimportar_ingresardato, checked last, forces 1000 again.
                            if (convertir1 < convertir2)
                            {
                                DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                            }
                            if (actualizasinimportar == true)
                            {
                                DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir1.ToString("N"); ;
                            }
                            if (actualizasinimportar_ingresardato == true)
                            {
                                DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                            }

                        }
                        else if (valorArttabla1 == "Estatica")
                        {
                            // The item's values are searched for the column named LISTA plus the
                            // list id; id 4 looks for LISTA4.
                            for (int eee = 0; eee < ArtSelectLengh; eee++)
                            {
                                valorArttabla2 = InfoArtSelect_temp[0, eee];
                                valorArttabla3 = InfoArtSelect_temp[1, eee];
                                if (valorArttabla3 == "LISTA" + valorArttabla5)
                                {
                                    valorArttabla6 = valorArttabla2;

                                    double convertir1 = Convert.ToDouble(valorArttabla10);
                                    // An empty list price counts as 0, which never raises a
                                    // positive line price.
                                    if (valorArttabla6 == "") valorArttabla6 = "0";
                                    double convertir2 = Convert.ToDouble(valorArttabla6);

                                    if (convertir1 < convertir2)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                                    }
                                    if (actualizasinimportar == true)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir1.ToString("N"); ;
                                    }
                                    if (actualizasinimportar_ingresardato == true)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                                    }


                                }
                            }
                        }
                        else if (valorArttabla1 == "Dinamica x Articulos")
                        {
                            // As with "Estatica", only the item column for this list's id is used;
                            // its formula is read from the ARTICULOS row of the line's item.
                            for (int eee = 0; eee < ArtSelectLengh; eee++)
                            {
                                valorArttabla2 = InfoArtSelect_temp[0, eee];
                                valorArttabla3 = InfoArtSelect_temp[1, eee];

                                if (valorArttabla3 == "LISTA" + valorArttabla5)
                                {
                                    //consultar formula lista
                                    string porce = "";
                                    // The id is padded to two digits, so id 4 reads column
                                    // Porcent04 and id 12 reads Porcent12.
                                    if ((Convert.ToInt32(valorArttabla5) < 10))
                                        porce = "Porcent0" + valorArttabla5;
                                    else
                                        porce = "Porcent" + valorArttabla5;

                                    // The item code comes from the line's CLReferencia cell,
                                    // escaped before it is joined into the query.
                                    string so16SS = " select " + porce + ",CODIGO_ARTICULO  from ARTICULOS where CODIGO_ARTICULO =  '" + MySqlHelper.EscapeString(DGDocumento.Rows[index_ou].Cells["CLReferencia"].Value.ToString()) + "' limit 1 ";
                                    dttt = new DataTable();
                                    dttt = dbConnect.Select(so16SS);
                                    if (dttt.Rows.Count != 0)
                                    {
                                        foreach (DataRow row in dttt.Rows)
                                        {
                                            valorArttabla4 = row[porce].ToString();
                                        }
                                    }
                                    else
                                    {
                                        valorArttabla4 = "";
                                        valorArttabla5 = "";
                                    }
                                    if (valorArttabla4.Contains("UP"))
                                    {
                                        valorArttabla4 = valorArttabla4.Replace("%", "*UP/100");
                                        valorArttabla4 = valorArttabla4.Replace("UP", PrecioCostoLast);
                                        valorArttabla6 = mp.Calculate(valorArttabla4).ToString();
                                    }
                                    if (valorArttabla4.Contains("PC"))
                                    {
                                        valorArttabla4 = valorArttabla4.Replace("%", "*PC/100");
                                        valorArttabla4 = valorArttabla4.Replace("PC", valorArttabla8);
                                        valorArttabla6 = mp.Calculate(valorArttabla4).ToString();
                                    }

                                    // From here on the comparison and the two override flags work
                                    // as in the "Dinamica" branch.
                                    double convertir1 = Convert.ToDouble(valorArttabla10);
                                    double convertir2 = Convert.ToDouble(valorArttabla6);

                                    if (convertir1 < convertir2)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                                    }
                                    if (actualizasinimportar == true)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir1.ToString("N"); ;
                                    }
                                    if (actualizasinimportar_ingresardato == true)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the RIG rows for the line's tax code and withholding code. It fills
        /// infoimpestos and infoRetenciones, value in row 0 and column name in row 1, and also
        /// writes the values and names as newline-separated text into the line's hidden cells. A
        /// code that is null, blank or "No Definido" changes neither the arrays nor the cells.
        /// </summary>
        private void llenarinfoImpuestosyretenciones(int index_ou)
        {

            if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString() != "")
                {
                    if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString() != "No Definido")
                    {

                        String COMANDOSQLITAA;
                        // The code is escaped because it is joined straight into the SQL text.
                        String IMPUTO_COD = MySqlHelper.EscapeString(DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString());

                        // For "Compras Sin Iva" and for types containing "Sin Afectacion", twelve
                        // zeros are appended to the code, which selects a different RIG row. A
                        // code "X" looks up "X000000000000".
                        if (this.Tipo_Documento_detalle == "Compras Sin Iva")
                        {
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + IMPUTO_COD + "000000000000' and  ESTADO_ACTIVO = 'Activo' limit 1 ";

                        }
                        else if (Tipo_Documento_detalle.Contains("Sin Afectacion"))
                        {
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + IMPUTO_COD + "000000000000' and  ESTADO_ACTIVO = 'Activo' limit 1 ";

                        }
                        else
                        {
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + IMPUTO_COD + "' and  ESTADO_ACTIVO = 'Activo' limit 1 ";
                        }
                        DataTable new_re_info = new DataTable();

                        new_re_info = dbConnect.Select(COMANDOSQLITAA);

                        if (new_re_info.Rows.Count != 0)
                        {
                            // The cells are emptied first so that repeated lookups replace their
                            // text rather than add to it.
                            DGDocumento.Rows[index_ou].Cells["CLCuerpoImp"].Value = "";
                            DGDocumento.Rows[index_ou].Cells["CLEncabezadoImp"].Value = "";
                            foreach (DataRow dr in new_re_info.Rows)
                            {
                                for (int i = 0; i < new_re_info.Columns.Count; i++)
                                {
                                    // SELECT * puts RIG's columns in table order at the same
                                    // indexes, so RIG must not have more columns than the arrays'
                                    // second dimension.
                                    infoimpestos[0, i] = dr[i].ToString();
                                    infoimpestos[1, i] = new_re_info.Columns[i].ColumnName.ToString();

                                    DataGridViewCell INFOCUER;
                                    DataGridViewCell INFOENS;

                                    INFOCUER = DGDocumento.Rows[index_ou].Cells["CLCuerpoImp"];
                                    // Each value is followed by a newline, so a row with values a
                                    // and b leaves "a", newline, "b", newline in the cell.
                                    INFOCUER.Value = INFOCUER.Value + infoimpestos[0, i] + Environment.NewLine;

                                    INFOENS = DGDocumento.Rows[index_ou].Cells["CLEncabezadoImp"];
                                    INFOENS.Value = INFOENS.Value + infoimpestos[1, i] + Environment.NewLine;
                                }
                            }
                        }
                        else
                        {
                            // When no active row matches, both cells read "No Definido", but the
                            // array keeps whatever the previous lookup put there.
                            DGDocumento.Rows[index_ou].Cells["CLCuerpoImp"].Value = "No Definido";
                            DGDocumento.Rows[index_ou].Cells["CLEncabezadoImp"].Value = "No Definido";
                        }
                    }
                }
            }

            if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value != null)
            {

                if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString() != "")
                {
                    if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString() != "No Definido")
                    {

                        String COMANDOSQLITAA;
                        String RETENCION_COD = MySqlHelper.EscapeString(DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString());

                        // Withholdings get the twelve-zero suffix only for "Sin Afectacion" types;
                        // "Compras Sin Iva" uses the code unchanged.
                        if (Tipo_Documento_detalle.Contains("Sin Afectacion"))
                        {
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + RETENCION_COD + "000000000000' and  ESTADO_ACTIVO = 'Activo' limit 1 ";

                        }
                        else
                        {
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + RETENCION_COD + "' and  ESTADO_ACTIVO = 'Activo' limit 1 ";
                        }


                        DataTable new_re_info = new DataTable();

                        new_re_info = dbConnect.Select(COMANDOSQLITAA);

                        if (new_re_info.Rows.Count != 0)
                        {
                            DGDocumento.Rows[index_ou].Cells["CLCuerpoRet"].Value = "";
                            DGDocumento.Rows[index_ou].Cells["CLEncabezadoRet"].Value = "";
                            foreach (DataRow dr in new_re_info.Rows)
                            {
                                for (int i = 0; i < new_re_info.Columns.Count; i++)
                                {
                                    infoRetenciones[0, i] = dr[i].ToString();
                                    infoRetenciones[1, i] = new_re_info.Columns[i].ColumnName.ToString();

                                    DataGridViewCell INFOCUER;
                                    DataGridViewCell INFOENS;

                                    INFOCUER = DGDocumento.Rows[index_ou].Cells["CLCuerpoRet"];
                                    INFOCUER.Value = INFOCUER.Value + infoRetenciones[0, i] + Environment.NewLine;

                                    INFOENS = DGDocumento.Rows[index_ou].Cells["CLEncabezadoRet"];
                                    INFOENS.Value = INFOENS.Value + infoRetenciones[1, i] + Environment.NewLine;
                                }
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[index_ou].Cells["CLCuerpoRet"].Value = "No Definido";
                            DGDocumento.Rows[index_ou].Cells["CLEncabezadoRet"].Value = "No Definido";
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Computes the line's tax from the rates left in infoimpestos by the last lookup. Nothing
        /// is done while RBimp is checked, so the cell keeps any value already typed.
        /// </summary>
        private void calcularImpuesto(int index_ou)
        {

            if (RBimp.Checked == false)
            {
                String infosds;
                String ValorRET;

                // The price, quantity and tax code cells must all hold values at this point.
                String precio_bruto = DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString();
                String Cantidad = DGDocumento.Rows[index_ou].Cells["CLCantidad"].Value.ToString();
                String imipuestos_cod = DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString();

                String impuestos_tasa_codigo = "";
                String impuestos_pprcentajebase_codigo = "";
                String impuestos_casilla_codigo = "";
                String impuestos_min_codigo = "";

                // Length over Rank gives the number of columns in the two-row array.
                int lon = infoimpestos.Length / infoimpestos.Rank;

                // Rates are found by column name in row 1, not by position. When checkBox1 is
                // checked, the minimum base is treated as 0, so every price is taxed.
                for (int i = 0; i < lon; i++)
                {


                    ValorRET = infoimpestos[0, i];
                    infosds = infoimpestos[1, i];

                    if (infosds == "TASA")
                    {
                        impuestos_tasa_codigo = ValorRET;
                    }
                    else if (infosds == "PORCENTAJE_BASE") { impuestos_pprcentajebase_codigo = ValorRET; }
                    else if (infosds == "CASILLA_IMPLEMENTA") { impuestos_casilla_codigo = ValorRET; }
                    else if (infosds == "BASE_MINIMA") { if (checkBox1.Checked == false) impuestos_min_codigo = ValorRET; else impuestos_min_codigo = "0"; }

                }

                double proc_val = Convert.ToDouble(precio_bruto);
                double cant_val = Convert.ToDouble(Cantidad);

                double des_val = 0;
                double prec_desc = 0;
                double valor_descon = 0;

                // The discount box is normalised to "N" format, so "5" becomes "5.00"; unparsable
                // text becomes "0".
                try
                {
                    valor_descon = Convert.ToDouble(TxPorDes.Text);
                    TxPorDes.Text = valor_descon.ToString("N");
                }
                catch
                {
                    TxPorDes.Text = "0";
                }

                des_val = Convert.ToDouble(TxPorDes.Text);

                // Metodo_Descuento is an exclusive upper limit: a discount at or above it is reset
                // to 0 and the gross price is used.
                double vval = Convert.ToDouble(Metodo_Descuento);


                // Price 10,000 with a 10 percent discount, below a limit of 50, becomes 9,000.
                if (des_val < vval)
                {
                    prec_desc = proc_val - ((proc_val * des_val) / 100);
                    proc_val = prec_desc;
                }
                else
                {
                    TxPorDes.Text = "0";
                    proc_val = Convert.ToDouble(precio_bruto);
                }

                // Without a rate the tax cell is left as it is, and only a null cell becomes "0".
                // With a rate but no base percentage, the tax is "0".
                if (impuestos_tasa_codigo != "")
                {
                    if (impuestos_pprcentajebase_codigo != "")
                    {
                        if (impuestos_casilla_codigo != "")
                        {
                            DGDocumento.Rows[index_ou].Cells["CLimpleImp"].Value = "Impuestos";
                        }
                        else
                        {
                            DGDocumento.Rows[index_ou].Cells["CLimpleImp"].Value = impuestos_casilla_codigo;
                        }

                        // Tax is discounted price times rate over base percentage times quantity.
                        // At 9,000, rate 19, base 100 and quantity 2, that is 9,000 × 19 / 100 × 2
                        // = 3,420, stored as "3,420.00".
                        double tasa_values = Convert.ToDouble(impuestos_tasa_codigo);
                        double porcent_values = Convert.ToDouble(impuestos_pprcentajebase_codigo);
                        double base_values = Convert.ToDouble(impuestos_min_codigo);

                        double resp_imp = 0;

                        // The comparison is strict, so a price exactly equal to the minimum base
                        // pays no tax.
                        if (proc_val > base_values)
                        {
                            resp_imp = ((proc_val * tasa_values) / porcent_values) * cant_val;
                        }

                        // A "No Definido" code forces "0" even if infoimpestos still holds rates
                        // from another line.
                        if (resp_imp == 0 || imipuestos_cod == "No Definido")
                        {
                            DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                        }
                        else
                        {
                            DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = resp_imp.ToString("N");
                        }
                    }
                    else DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                }
                else
                {

                    if (DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value == null)
                        DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                }
            }
        }

        /// <summary>
        /// Computes the line's withholding the same way as the tax, from infoRetenciones, and
        /// stores it in CLvalorRete. Unlike the tax, it runs whatever RBimp says and has no "No
        /// Definido" check.
        /// </summary>
        private void calcularretenciones(int index_ou)
        {
            String infosds;
            String ValorRET;

            // The price and quantity cells must hold values, as in the tax calculation.
            String precio_bruto = DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString();
            String Cantidad = DGDocumento.Rows[index_ou].Cells["CLCantidad"].Value.ToString();

            String reten_tasa_codigo = "";
            String reten_pprcentajebase_codigo = "";
            String reten_casilla_codigo = "";
            String reten_min_codigo = "";

            int lon = infoRetenciones.Length / infoRetenciones.Rank;

            // Rates are matched by column name, and checkBox1 zeroes the minimum base here too.
            for (int i = 0; i < lon; i++)
            {


                ValorRET = infoRetenciones[0, i];
                infosds = infoRetenciones[1, i];

                if (infosds == "TASA")
                {
                    reten_tasa_codigo = ValorRET;
                }
                else if (infosds == "PORCENTAJE_BASE") { reten_pprcentajebase_codigo = ValorRET; }
                else if (infosds == "CASILLA_IMPLEMENTA") { reten_casilla_codigo = ValorRET; }
                else if (infosds == "BASE_MINIMA") { if (checkBox1.Checked == false) reten_min_codigo = ValorRET; else reten_min_codigo = "0"; }

            }

            double proc_val = Convert.ToDouble(precio_bruto);
            double cant_val = Convert.ToDouble(Cantidad);

            double des_val = 0;
            double prec_desc = 0;
            double valor_descon = 0;

            // This normalises and may reset the shared discount box again, just as the tax
            // calculation does.
            try
            {
                valor_descon = Convert.ToDouble(TxPorDes.Text);
                TxPorDes.Text = valor_descon.ToString("N");
            }
            catch
            {
                TxPorDes.Text = "0";
            }

            des_val = Convert.ToDouble(TxPorDes.Text);

            // The same exclusive discount limit applies, so tax and withholding are both worked
            // out on the same discounted price.
            double vval = Convert.ToDouble(Metodo_Descuento);

            if (des_val < vval)
            {
                prec_desc = proc_val - ((proc_val * des_val) / 100);
                proc_val = prec_desc;
            }
            else
            {
                TxPorDes.Text = "0";
                proc_val = Convert.ToDouble(precio_bruto);
            }


            // Both the rate and the base percentage must be present. Otherwise a null withholding
            // cell becomes "0" and an existing value is kept.
            if (reten_tasa_codigo != "" & reten_pprcentajebase_codigo != "")
            {

                if (reten_pprcentajebase_codigo != "")
                {
                    if (reten_casilla_codigo != "")
                    {
                        DGDocumento.Rows[index_ou].Cells["CLimpleRet"].Value = "Retenciones";
                    }
                    else
                    {
                        DGDocumento.Rows[index_ou].Cells["CLimpleRet"].Value = reten_casilla_codigo;
                    }

                    // At 9,000 after discount, rate 2.5, base 100 and quantity 2, the withholding
                    // is 9,000 × 2.5 / 100 × 2 = 450, stored as "450.00".
                    double tasa_value = Convert.ToDouble(reten_tasa_codigo);
                    double porcent_value = Convert.ToDouble(reten_pprcentajebase_codigo);
                    double basemin_value = Convert.ToDouble(reten_min_codigo);

                    double resp_retf = 0;


                    // As with tax, a price exactly at the minimum base gives no withholding.
                    if (proc_val > basemin_value)
                    {
                        resp_retf = (proc_val * tasa_value / porcent_value) * cant_val;
                    }

                    if (resp_retf == 0)
                    {
                        DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
                    }
                    else
                    {
                        DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = resp_retf.ToString("N");
                    }
                }
                else DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
            }
            else
            {

                if (DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value == null)
                    DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
            }
        }

        /// <summary>
        /// Turns a line's price, quantity, weight, costs, points, tax and withholding into its
        /// total cells. Unlike the tax and withholding, these totals use the undiscounted unit
        /// price; the document discount is applied only in SumarTotales_REt_IMP.
        /// </summary>
        private void calculaPesoyTotales(int index_ou)
        {
            // Price, quantity, weight and both cost cells must hold values; the tax, withholding
            // and points cells are filled with "0" when missing.
            String precio_bruto = DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString();
            String Cantidad = DGDocumento.Rows[index_ou].Cells["CLCantidad"].Value.ToString();
            String peso_uni = DGDocumento.Rows[index_ou].Cells["CLPeso"].Value.ToString();

            String valor_imp = "0";
            // A null or blank tax cell is written back as "0", so the document sum finds a number
            // in every line.
            if (DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value.ToString() != "")
                {
                    valor_imp = DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value.ToString();
                }
                else
                {
                    DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                    valor_imp = "0";
                }
            }
            else
            {
                DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                valor_imp = "0";
            }



            String valor_ret = "0";

            if (DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value.ToString() != "")
                {
                    valor_ret = DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value.ToString();
                }
                else
                {
                    DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
                    valor_ret = "0";
                }
            }
            else
            {
                DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
                valor_ret = "0";
            }

            // Blank costs count as "0.00"; the points value defaults to "0" when missing.
            String vvala = DGDocumento.Rows[index_ou].Cells["CLPrecioCostoAVG"].Value.ToString();
            String vvalla = DGDocumento.Rows[index_ou].Cells["CLPrecioCostoLAST"].Value.ToString();

            String vvalua = "0";
            if (DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value.ToString() != "")
                {
                    vvalua = DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value.ToString();
                }
                else
                {
                    DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value = "0";
                    vvalua = "0";
                }
            }
            else
            {
                DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value = "0";
                vvalua = "0";
            }


            if (vvala == "")
                vvala = "0.00";

            if (vvalla == "")
                vvalla = "0.00";

            double fravg = Convert.ToDouble(vvala);
            double flast = Convert.ToDouble(vvalla);
            double vall = Convert.ToDouble(vvalua);

            // Example used below: price 10,000, quantity 2, tax 3,420, withholding 450, unit
            // weight 1.5.
            double proc_val = Convert.ToDouble(precio_bruto);
            double cant_val = Convert.ToDouble(Cantidad);
            double imp_val = Convert.ToDouble(valor_imp);
            double ret_val = Convert.ToDouble(valor_ret);

            // Tax and withholding are stored per line, so they are divided back to per-unit
            // amounts: 1,710 and 225.
            double imp_cal = imp_val / cant_val;
            double ret_cal = ret_val / cant_val;

            double pesomat = cant_val * Convert.ToDouble(peso_uni);
            // The unit price with tax and withholding is 10,000 + 1,710 − 225 = 11,485.
            double pre_stotadicimpret = Convert.ToDouble(proc_val) + imp_cal - ret_cal;
            double pre_stot = cant_val * Convert.ToDouble(proc_val);
            // The line total is 20,000 + 3,420 − 450 = 22,970, against 20,000 without them, and
            // the weight is 2 × 1.5 = 3.
            double pre_ctot = cant_val * Convert.ToDouble(proc_val) + imp_val - ret_val;


            // Costs and points are scaled by quantity: average cost 6,000 gives 12,000.
            double pretotavg = fravg * cant_val;
            double prelastot = flast * cant_val;
            double pretota = vall * cant_val;

            // All results are written as "N" text with the current culture's separators, which the
            // sums parse back.
            DGDocumento.Rows[index_ou].Cells["CLpesoTotal"].Value = pesomat.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLprecioUniscon"].Value = pre_stotadicimpret.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLtotalSin"].Value = pre_stot.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLtotalCon"].Value = pre_ctot.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLTotalCostoAVG"].Value = pretotavg.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLSUMCostoLAST"].Value = prelastot.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLTotalPuntos"].Value = pretota.ToString("N");
        }

        /// <summary>
        /// Adds up every grid line into the document totals, then runs the tax helpers and works
        /// out the final total. Empty or null cells in the summed columns are written back as "0".
        /// </summary>
        private void SumarTotales_REt_IMP()
        {
            string CLtotalsi;
            double tolsin = 0;

            // The three tax boxes start at "0" on every call, so the helpers called below start
            // from zero.
            txAutorretenciones.Text = "0";
            txImpuestos.Text = "0";
            txret.Text = "0";

            double TotalPeso = 0;
            string CLtotalpeso;

            double TotalAVG = 0;
            string CLAVG;

            double TotalUPC = 0;
            string CLSUMUCP;

            double TotalPuntos = 0;
            string CLTotalPuntos;

            // An empty grid takes the else branch, which clears the tables and zeroes the totals
            // instead.
            if (DGDocumento.RowCount != 0)
            {
                // Each row contributes its subtotal, weight, average cost, last cost and points,
                // if present.
                for (int consumatoria = 0; consumatoria < DGDocumento.RowCount; consumatoria++)
                {
                    if (DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value.ToString() != "")
                        {
                            CLtotalsi = DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value.ToString();
                            tolsin += Convert.ToDouble(CLtotalsi);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value = "0";
                    }

                    if (DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value.ToString() != "")
                        {
                            CLtotalpeso = DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value.ToString();
                            TotalPeso += Convert.ToDouble(CLtotalpeso);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value = "0";
                    }

                    if (DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value.ToString() != "")
                        {
                            CLAVG = DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value.ToString();
                            TotalAVG += Convert.ToDouble(CLAVG);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value = "0";
                    }

                    if (DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value.ToString() != "")
                        {
                            CLSUMUCP = DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value.ToString();
                            TotalUPC += Convert.ToDouble(CLSUMUCP);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value = "0";
                    }

                    if (DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value.ToString() != "")
                        {
                            CLTotalPuntos = DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value.ToString();
                            TotalPuntos += Convert.ToDouble(CLTotalPuntos);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value = "0";
                    }
                }
                // The working withholding table is emptied before the helpers below rebuild it.
                TB_retnciones_Todas.Clear();

                // The sums are kept as "N" text in fields rather than shown in boxes.
                dTOTAL_PESO = TotalPeso.ToString("N");
                dTOTAL_AVG = TotalAVG.ToString("N");
                dTOTAL_UPC = TotalUPC.ToString("N");
                dTOTAL_PUNTOS = TotalPuntos.ToString("N");
                // txDesc holds the sum of the line subtotals before the document discount.
                txDesc.Text = tolsin.ToString("N");

                // This normalises the discount box once more, in case it changed since the line
                // calculations.
                double porcentaje = 0;
                try
                {
                    porcentaje = Convert.ToDouble(TxPorDes.Text);
                    TxPorDes.Text = porcentaje.ToString("N");
                }
                catch
                {
                    TxPorDes.Text = "0";
                }


                double rentabilidad_porcentaje = 0;
                double rentabilidad_valor = 0;

                // Variable con el valor del descuento del documento
                double porc_descuento_calc = 0;
                // Variable con el valor del subtotal despues de descuento
                double subtotalnoIVA = 0;

                porc_descuento_calc = Convert.ToDouble(TxPorDes.Text);

                // The same exclusive limit applies: with lines adding up to 20,000 and a 10
                // percent discount under the limit, the subtotal is 18,000.
                double Meo_calc_desc = Convert.ToDouble(Metodo_Descuento);

                //Verificar si el porcentaje del descuento es menor al tipo de metodo de calculo del descuento
                if (porc_descuento_calc < Meo_calc_desc)
                {
                    // Se calcula el descuento si este es correcto
                    subtotalnoIVA = tolsin - ((tolsin * porc_descuento_calc) / 100);
                    txSubtotal.Text = subtotalnoIVA.ToString("N");
                }
                else
                {
                    // Si el descuento es mayor al tipo de metodo de calculo del descuento este se devuelve
                    TxPorDes.Text = "0";
                    txSubtotal.Text = tolsin.ToString("N");
                }

                // Margin uses the undiscounted sum: 20,000 against an average cost of 12,000 gives
                // 8,000, and 100 − 60 = 40 percent.
                rentabilidad_valor = (tolsin - TotalAVG);
                rentabilidad_porcentaje = (100 - ((TotalAVG * 100) / tolsin));

                dRENTABILIDAD_VALOR = rentabilidad_valor.ToString("N");
                dRENTABILIDAD_PORCENTAJE = rentabilidad_porcentaje.ToString("N");

                // The final withholding table is emptied and rebound to its grid and navigator
                // before the helpers run.
                TB_retnciones_Finales.Clear();
                BSretimp.DataSource = TB_retnciones_Finales;
                DGretimp.DataSource = BSretimp;
                BNretimp.BindingSource = BSretimp;

                // These six helpers run in a fixed order and all before the total is read. txret
                // and txImpuestos were reset to "0" above, so any amount they hold when read below
                // was set during these calls.
                organizarreteRet_det();

                organizarreteimp_det();

                sumartablaret();

                calcule_reteimp_Tercero();

                calcule_reteimp_TerceroCODanidado();

                sumartablaretter();

                double totalf_si = 0;
                double totalf_cs = 0;
                double totalf_ri = 0;

                // The three boxes are parsed from their "N" text with the current culture.
                totalf_si = Convert.ToDouble(txSubtotal.Text);
                totalf_cs = Convert.ToDouble(txret.Text);
                totalf_ri = Convert.ToDouble(txImpuestos.Text);
                // Total is subtotal plus taxes minus withholdings: 18,000 + 3,420 − 450 = 20,970.
                txTotal.Text = (totalf_si + totalf_ri - totalf_cs).ToString("N");

                // coletras and cargarcamposdeUsuario run only after the total is in place.
                coletras();
                cargarcamposdeUsuario();
            }
            else
            {
                // With no lines left, the withholdings and totals of the removed lines go too.
                TB_retnciones_Todas.Clear();
                // txImpuestos and txret were already set to "0" at the start, so only the
                // remaining totals need zeroing here.
                TB_retnciones_Finales.Clear();
                txDesc.Text = txSubtotal.Text = txTotal.Text = "0";
            }
        }

    }
}
