/*
 * Computes how much of the current sales document has been paid and shows it in the third-party
 * grid. It sums the amounts applied to the document in eight payment and reconciliation detail
 * tables, appends summary rows, and writes the balances and a payment status back to the
 * document's own table. The same partial class also toggles delivery without payment, reformats
 * the discount field, reloads article data or reprices detail rows from price lists, switches the
 * detail mode between articles, taxes and additionals, colours history rows, strips characters
 * from comments and resets stock cells. Most of these methods share InfotablaDoc, where [0,0]
 * holds the document form type and [0,2] + "_" + [0,1] names the document table. The bn1 true /
 * bm1 false state gates most of the editing paths.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        private static string SqlSeguro(object valor)
        {
            // Turns any value into text, with null becoming empty, and escapes it with
            // MySqlHelper.EscapeString so it can sit inside a single-quoted MySQL literal.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        private void saldosTesoreriaDoc()
        {
            // Clearing first keeps rows from an earlier call from piling up under the new ones.
            TB_Doc_Tercero.Clear();

            DataTable saldotesoreria = new DataTable();
            string numInterno = SqlSeguro(txNumInterno.Text);
            // The system number is stored as prefix and number joined by a dash, so CbConseSis "A"
            // and txNumSis "15" match NUMERO "A-15".
            string numSistema = SqlSeguro(CbConseSis.Text + "-" + txNumSis.Text);
            string tipoDoc = SqlSeguro(InfotablaDoc[0, 0]);
            // Used as a quoted value to compare with OP_NOMBRETABLA, the name of the table the
            // payment line points at.
            string nombreTabla = SqlSeguro(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]);
            // Each SELECT sums without GROUP BY, so it yields exactly one row, and IFNULL turns an
            // empty sum into 0. The query therefore always returns eight rows, one per TIPO, in
            // this order. Amounts are stored as text with thousands separators, so commas are
            // removed before the cast: '1,250.50' becomes 1250.50. Annulled lines are skipped on
            // the detail ESTADO, except for the two advance reconciliations, which check the
            // header ESTADO.
            string buscasaldos = @"

            select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO          where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tipoDoc + @"' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA'  UNION ALL " +
           "select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO                 where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tipoDoc + @"' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA'   UNION ALL " +
           "select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tipoDoc + @"' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T1.ESTADO = 'ANULADA'  UNION ALL " +
           "select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tipoDoc + @"' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA'   UNION ALL " +
           "select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO         where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tipoDoc + @"' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA'   UNION ALL " +
           "select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO                  where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tipoDoc + @"' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA'  UNION ALL " +
           "select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO    where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tipoDoc + @"' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T1.ESTADO = 'ANULADA'  UNION ALL " +
           "select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tipoDoc + @"' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA' ";

            // dbConnect.Select runs the text and returns a DataTable.
            saldotesoreria = dbConnect.Select(buscasaldos);
            double PagosEfectuados, PagosRecibidos, Reconciliaciones; string tipo; double TotAbonos;
            for (int i = 0; i < saldotesoreria.Rows.Count; i++)
            {
                DataRow myrow = TB_Doc_Tercero.NewRow();
                // VALOR arrives as decimal because of the SQL cast; "N" formats it with group
                // separators and two decimals in the current culture, e.g. 1250.5 becomes
                // "1,250.50".
                myrow["Valor"] = ((decimal)saldotesoreria.Rows[i]["VALOR"]).ToString("N");
                myrow["Tipo"] = (string)saldotesoreria.Rows[i]["TIPO"];
                TB_Doc_Tercero.Rows.Add(myrow);
              
            }

            // Binding here makes the eight rows visible in DGtercero so the loop below can read
            // them from the grid cells.
            BStercero.DataSource = TB_Doc_Tercero;
            DGtercero.DataSource = BStercero;
            binNavTercero.BindingSource = BStercero;

            PagosEfectuados = 0; PagosRecibidos = 0; TotAbonos = 0; Reconciliaciones = 0; TotAbonos = 0; tipo = "";
            if (DGtercero.RowCount != 0)
            {
                for (int j = 0; j < DGtercero.RowCount; j++)
                {
                    if (DGtercero.Rows[j].Cells["TIPO"].Value != null)
                    {
                        if (DGtercero.Rows[j].Cells["TIPO"].Value.ToString() != "")
                        {
                            tipo = DGtercero.Rows[j].Cells["TIPO"].Value.ToString();

                            if (tipo == "PAGOS RECIBIDOS")
                            {
                                if (DGtercero.Rows[j].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[j].Cells["VALOR"].Value.ToString() != "")
                                    {                                       
                                        string strPagosRecibidos = DGtercero.Rows[j].Cells["VALOR"].Value.ToString();
                                        PagosRecibidos = PagosRecibidos + Convert.ToDouble(strPagosRecibidos);
                                        TotAbonos = TotAbonos + Convert.ToDouble(strPagosRecibidos);
                                    }
                                }
                                
                            }
                            else if (tipo == "RECONCILIACIONES ANT PROVEEDOR" || tipo == "RECONCILIACIONES NOTAS DEBITO" || 
                                tipo == "RECONCILIACIONES ANT CLIENTES" || tipo == "RECONCILIACIONES NOTAS CREDITO")
                            {
                         
                                if (DGtercero.Rows[j].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[j].Cells["VALOR"].Value.ToString() != "")
                                    {
                                        string buscarreconci = DGtercero.Rows[j].Cells["VALOR"].Value.ToString();
                                        Reconciliaciones = Reconciliaciones + Convert.ToDouble(buscarreconci);
                                    }
                                }
                             
                            }
                            else if (tipo == "PAGOS EFECTUADOS")
                            {
                                if (DGtercero.Rows[j].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[j].Cells["VALOR"].Value.ToString() != "")
                                    {
                                        string strValor = DGtercero.Rows[j].Cells["VALOR"].Value.ToString();
                                        PagosEfectuados = PagosEfectuados + Convert.ToDouble(strValor);
                                        TotAbonos = TotAbonos + Convert.ToDouble(strValor);
                                    }
                                }
                              
                            }
                        }
                    }
                }

                // These form fields keep the totals after this method returns.
                DocPagosRecibidos = PagosRecibidos;
                DocPagosEfectuados = PagosEfectuados;
                DocReconciliaciones = Reconciliaciones;

                // Summary rows go after the eight query rows: combined reconciliations, then the
                // document total, then the balance.
                DataRow myrow1 = TB_Doc_Tercero.NewRow();
                myrow1["Valor"] = Reconciliaciones.ToString("N");
                myrow1["Tipo"] = "RECONCILIACIONES";
                TB_Doc_Tercero.Rows.Add(myrow1);


                DataRow myrow2 = TB_Doc_Tercero.NewRow();
                // The raw txTotal text is shown as is, without "N" reformatting.
                DocTotalAbonos = Convert.ToDouble(txTotal.Text);
                myrow2["Valor"] = txTotal.Text;
                myrow2["Tipo"] = "TOTAL DOCUMENTO";
                TB_Doc_Tercero.Rows.Add(myrow2);

                double doctotal = Convert.ToDouble(txTotal.Text);

                DataRow myrow3 = TB_Doc_Tercero.NewRow();
                // Balance = total minus both payment kinds minus reconciliations. For example,
                // 1000.00 − 300 − 200 − 100 gives 400.00. DocTotalAbonos ends up holding this
                // balance.
                DocTotalAbonos = doctotal - PagosEfectuados - PagosRecibidos - Reconciliaciones;
                myrow3["Valor"] = (doctotal - PagosEfectuados - PagosRecibidos - Reconciliaciones).ToString("N");
                myrow3["Tipo"] = "SALDO TOTAL";
                TB_Doc_Tercero.Rows.Add(myrow3);

                // Rebinding pushes the three appended rows to the grid.
                BStercero.DataSource = TB_Doc_Tercero;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;

                //--------------------para guardar los avancees en cartera---------
                DateTime fecha1 = DateTime.Now;
                string mytabla; string concatRef;
                string Estado; double total;string CAR_SALDO;
                string especia = "";

                mytabla = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                concatRef = mytabla + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

                Estado = "";
                // The paid amount used for status excludes the advance rows, matching the balance
                // above.
                total = PagosEfectuados + PagosRecibidos + Reconciliaciones;

                // The status checks compare both amounts rounded to cents. When total exceeds the
                // document total, none of the three match and Estado stays empty, as in
                // RestablecerCartera.
                if (Math.Round(total, 2) < Math.Round(doctotal, 2) && Math.Round(total, 2) == 0) Estado = "Sin Pagar";
                // For example, a total of 300.004 against 1000 rounds to 300.00, which is below
                // the document total and above zero, so the status is "Abona".
                if (Math.Round(total, 2) < Math.Round(doctotal, 2) && Math.Round(total, 2) > 0) Estado = "Abona";
                // Equality at cents means 999.999 against 1000 rounds to 1000.00 on both sides and
                // gives "Pagado Total".
                if (Math.Round(total, 2) == Math.Round(doctotal, 2)) Estado = "Pagado Total";

                // Same balance as the SALDO TOTAL row, stored as "N"-formatted text.
                CAR_SALDO = ""; CAR_SALDO = (doctotal - PagosEfectuados - PagosRecibidos - Reconciliaciones).ToString("N");

                // Amounts are written as formatted text, except CAR_VALOR_TOTAL, which uses plain
                // ToString(), so 600 is written as "600". The row is matched by form type,
                // internal number and system number, the same keys as the query.
                string actualizarcartera = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set  CAR_VALOR_RECON = '" + Reconciliaciones.ToString("N") + "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") + "',  CAR_SALDO = '" + CAR_SALDO + "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "', ESTADO_CARTERA = '" + Estado + "', CAR_VALOR_TOTAL = '" + total.ToString() + "'   " +
                   "where    DOC_FORMULARIO  = '" + tipoDoc + "' AND CONSECUTIVO_INTERNO = '" + numInterno + "' AND NUMERO_SISTEMAS  = '" + numSistema + "'  ";
                // The callback runs only when Update returns "1"; any other result is ignored
                // here.
                especia = dbConnect.Update(actualizarcartera);
                if (especia == "1")
                {
                    pasado.Invoke("Actualizado Saldos Cartera " + InfotablaDoc[0, 0] + " Numero " + txNumInterno.Text, false, "", "", "");
                }
            }
        }
        /// <summary>
        /// Yes turns on delivery without payment for this document; No turns it off. Either way the
        /// history grid is reloaded afterwards.
        /// </summary>
        private void btEsp_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Oprima 'SI' para habilitar Este Documento Sin Ningun Pago, de lo contrario Oprima 'NO' " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".", "Habilitar Contraentrega", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // "0" selects the branch that sets e_s_p and writes an observation with user and
                // date.
                Actualizarmanifiestoyenp("0", "OK");
                MessageBox.Show("Este Documento Se habilitado para Entregarlo sin Pago. " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".");
            }
            else
            {
                // "01" selects the branch that sets e_s_p to empty and clears the observation.
                Actualizarmanifiestoyenp("01", "");

                MessageBox.Show("Este Documento Se YA 'NO ESTA' habilitado para Entregarlo sin Pago. " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".");
            }
            cargarHistorial();
        }
        /// <summary>
        /// Updates e_s_p and e_s_p_obs on the current document row in InfotablaDoc's table. campo
        /// picks the statement and valor is written into e_s_p. Only "0" and "01" build a
        /// statement. Any result other than "1" is shown to the user as returned.
        /// </summary>
        private void Actualizarmanifiestoyenp(string campo, string valor)
        {
            DateTime fechaini = DateTime.Today;

            string resul = "";
            string sql = "";
            if (campo == "0")
                sql = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " SET e_s_p ='" + valor + "'," +
                    "\t\te_s_p_obs= ' entrega sin pago " +
                    " POR " + SqlSeguro(datosgenerales.usuario) + " FECHA " + SqlSeguro(fechaini.ToString()) + "' where DOC_FORMULARIO = '" + SqlSeguro(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + SqlSeguro(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + SqlSeguro(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            if (campo == "01")
                sql = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " SET e_s_p ='" + valor + "'," +
                    "\t\te_s_p_obs= '' where DOC_FORMULARIO = '" + SqlSeguro(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + SqlSeguro(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + SqlSeguro(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";

            resul = dbConnect.Update(sql);
            if (resul == "1")
            {
                
            }
            else
                MessageBox.Show(resul);
        }
        private void TxPorDes_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// On leaving the field, the discount text is parsed and rewritten in "N" form, so "12.5"
        /// becomes "12.50". Then every field is checked again. Any exception, including one thrown
        /// by that check, resets the field to "0".
        /// </summary>
        private void TxPorDes_Leave(object sender, EventArgs e)
        {
            double TotDes = 0;
            try
            {
                TotDes = Convert.ToDouble(TxPorDes.Text);
                TxPorDes.Text = TotDes.ToString("N");
                comprobar_siestallenosloscamposTODOS();
            }
            catch
            {
                TxPorDes.Text = "0";
            }
        }
        /// <summary>
        /// The flag is true only for the duration of the call, so code that reads
        /// actualizasinimportar_ingresardato during the reload sees true.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            actualizasinimportar_ingresardato = true;
            LLAMARARTICULOPORDETALLE_mod();
            actualizasinimportar_ingresardato = false;
        }
        /// <summary>
        /// Only for "Ventas Con Listas" documents in the bn1 true / bm1 false state, it reloads
        /// each referenced article into its row through Buscarref and llenarArticulo. Rows without
        /// a reference are skipped. All fields are checked again at the end.
        /// </summary>
        private void LLAMARARTICULOPORDETALLE_mod()
        {

            if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
            {

                if (bn1 == true && bm1 == false)
                {                    
                    for (int i = 0; i < DGDocumento.RowCount; i++)
                    {
                        if (DGDocumento.Rows[i].Cells["CLReferencia"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString() != "")
                            {

                                string ref_search = DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString();
                                // Warehouse and quantity are read before llenarArticulo runs and
                                // are written back afterwards, so the reload keeps what the user
                                // entered.
                                string bod = DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value.ToString();
                                string cant = DGDocumento.Rows[i].Cells["CLCantidad"].Value.ToString();
                                infoArticulos = Buscarref(ref_search);
                                llenarArticulo(infoArticulos, i);

                                // For these three form types with the ORDEN_CARGA report method,
                                // each row also takes the selected price list name.
                                if ((InfotablaDoc[0, 0] == "FV EXPORTACION" || InfotablaDoc[0, 0] == "FACTURA DE VENTA" || (InfotablaDoc[0, 0] == "DOCUMENTO GENERAL")) && Metodo_informe == "ORDEN_CARGA")
                                {
                                    DGDocumento.Rows[i].Cells["CLListasPrecio"].Value = CbListasprecio.Text;

                                }

                                DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value = bod;
                                DGDocumento.Rows[i].Cells["CLCantidad"].Value = cant;
                            }
                        }
                    }
                    comprobar_siestallenosloscamposTODOS();
                }
            }
        }
        /// <summary>
        /// Reprices the rows of a "Ventas Con Listas" document from the chosen price list. It reads
        /// the third party's list type and the list ID, then, for each referenced article, its
        /// LISTA&lt;ID&gt;, MAXPRICE, AVGPRICE and IMPUESTOS columns and the list's formula. A
        /// "Dinamica" third party gets a price from the formula, and an "Estatica" one gets the
        /// stored list price. A new price is written only when it exceeds AVGPRICE.
        /// </summary>
        private void LLAMARARTICULOPORDETALLE()
        {

            if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
            {

                if (bn1 == true && bm1 == false)
                {

                    double precio = 0;
                    string formula = "";
                    string listaencontrada = ""; string preciodinamico = ""; string ref_search = "";

                    // tipodinamica is set only when exactly one row comes back. Otherwise it stays
                    // "", neither pricing branch runs, and prices are left as they are.
                    string cadena = " SELECT TIPO_LISTA from Terceros WHERE NUMERO_DE_REF = '" + SqlSeguro(txNuRef.Text) + @"' limit 1 ";
                    DataTable dato1 = new DataTable();
                    dato1 = dbConnect.Select(cadena);

                    String tipodinamica = "";
                    for (int j = 0; j < dato1.Rows.Count; j++)
                    {
                        if (dato1.Rows.Count == 1)
                        {
                            tipodinamica = (string)dato1.Rows[j]["TIPO_LISTA"];
                        }
                    }

                    // ------------------------Numero de lista  seleccionada     

                    string cadena2 = " SELECT ID from TB_Listas_precios WHERE NOMBRE = '" + SqlSeguro(CbListasprecio.Text) + @"'  limit 1 ";
                    DataTable dato2 = new DataTable();
                    dato2 = dbConnect.Select(cadena2);
                    // lista stays 0 when no list has the name shown in CbListasprecio.
                    int lista = 0;
                    for (int k = 0; k < dato2.Rows.Count; k++)
                    {
                        if (dato2.Rows.Count == 1)
                        {
                            lista = (int)dato2.Rows[k]["ID"];
                        }

                    }

                    

                    for (int i = 0; i < DGDocumento.RowCount; i++)
                    {
                        // The list name is written to every row, including rows with no reference.
                        DGDocumento.Rows[i].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
                        if (DGDocumento.Rows[i].Cells["CLReferencia"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString() != "")
                            {
                                ref_search = DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString();
                                // The column name is built from the list ID, so lista 3 reads
                                // column LISTA3.
                                string cadena3 = " SELECT LISTA" + lista + ",MAXPRICE,AVGPRICE,IMPUESTOS  from ARTICULOS WHERE CODIGO_ARTICULO = '" + SqlSeguro(ref_search) + @"' limit 1  ";
                                DataTable dato3 = new DataTable();
                                dato3 = dbConnect.Select(cadena3);

                                string valorlista = ""; string maxprice = ""; string avgprice = "";
                                for (int j = 0; j < dato3.Rows.Count; j++)
                                {
                                    if (dato2.Rows.Count == 1)
                                    {
                                        string cadena4 = "LISTA" + lista;
                                        valorlista = (string)dato3.Rows[j][cadena4];
                                        maxprice = (string)dato3.Rows[j]["MAXPRICE"];
                                        avgprice = (string)dato3.Rows[j]["AVGPRICE"];
                                        // Taxes are copied from the article straight into the row
                                        // whenever the article is found.
                                        DGDocumento.Rows[i].Cells["CLImpuestos"].Value = (string)dato3.Rows[j]["IMPUESTOS"];
                                    }
                                }

                                double ListaItem = 0;
                                try
                                {
                                    ListaItem = Convert.ToDouble(valorlista);                                  
                                }
                                catch
                                {
                                    ListaItem = 999999;
                                }

                                double MAXPRICE = 0;
                                try
                                {
                                    MAXPRICE = Convert.ToDouble(maxprice);                                  
                                }
                                catch
                                {
                                    MAXPRICE = 999999;
                                }

                                // An unparseable average price becomes 999999, so the AVGPRICE
                                // check below then accepts only prices above 999999.
                                double AVGPRICE = 0;
                                try
                                {
                                    AVGPRICE = Convert.ToDouble(avgprice);
                                }
                                catch
                                {
                                    AVGPRICE = 999999;
                                }


                                string typeprecio = ""; 


                                // Extraer la Formula de calculo de la lista de precio
                                // -----------------------------------------------
                                string cadena5 = " select FORMULA,ID  from TB_Listas_precios where ID =  " + lista + @" limit 1 ";
                                DataTable dato5 = new DataTable();
                                dato5 = dbConnect.Select(cadena5);

                                // cARGA LAS FORMULAS DE LA LISTA
                                if (dato5.Rows.Count != 0)
                                {
                                    foreach (DataRow row in dato5.Rows)
                                    {
                                        if (dato2.Rows.Count == 1)
                                        {
                                            formula = row["FORMULA"].ToString();
                                            listaencontrada = row["ID"].ToString();
                                        }
                                    }
                                }
                                else { formula = ""; listaencontrada = ""; }


                                if (tipodinamica == "Dinamica")
                                {

                                    //--------------Para reemplazar la formula y calcular precio de lista.
                                    // Si el tercero es dinamico cargado con precios de costos para cualquier lista

                                    if (formula.Contains("UP"))
                                    {
                                        // "%" is expanded before substitution. Formula "UP+10%"
                                        // with maxprice "50" becomes "UP+10*UP/100", then
                                        // "50+10*50/100", which is passed to mp.Calculate.
                                        formula = formula.Replace("%", "*UP/100");   // para reemplazar en la cadena la variable UP por el precio maximo
                                        formula = formula.Replace("UP", maxprice);
                                        preciodinamico = mp.Calculate(formula).ToString();                                   
                                    }
                                    if (formula.Contains("PC"))
                                    {
                                        // If the formula has both UP and PC, the UP step has
                                        // already replaced every "%", so here only PC is replaced
                                        // with avgprice and the result is computed again.
                                        formula = formula.Replace("%", "*PC/100");   // para reemplazar en la cadena la variable PC por el precio de costo promedio
                                        formula = formula.Replace("PC", avgprice);
                                        preciodinamico = mp.Calculate(formula).ToString();                                
                                    }


                                    // A result that does not parse becomes 0, which is written
                                    // only if AVGPRICE is negative.
                                    if (!double.TryParse(preciodinamico, out precio)) precio = 0;

                                    // When the price is not above the average cost, the cell keeps
                                    // its current value.
                                    if (precio > AVGPRICE)
                                        DGDocumento.Rows[i].Cells["CLprecioUnisin"].Value = precio.ToString("N");
                                }
                                else if (tipodinamica == "Estatica")
                                {

                                    try
                                    {
                                        precio =  Convert.ToDouble(valorlista);
                                    }
                                    catch
                                    {
                                        // An unparseable list value becomes 99999999, which passes
                                        // the AVGPRICE check unless AVGPRICE is larger.
                                        precio = 99999999;                                       
                                    }

                                    if (precio > AVGPRICE)
                                        DGDocumento.Rows[i].Cells["CLprecioUnisin"].Value = precio.ToString("N");
                                 }
                            }
                        }
                    }
                    // Fields are checked again after repricing, since totals depend on the new
                    // unit prices.
                    comprobar_siestallenosloscamposTODOS();
                }
            }
        }
        private void DGDocumento_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from raising an exception when a cell value cannot be formatted or
            // committed.
            e.ThrowException = false;
        }
        /// <summary>
        /// In the bn1 true / bm1 false state, switching needs a linked document in txCOPconca.
        /// Without one, a message is shown and nothing else changes. Outside that state the mode is
        /// set directly. Setting Checked on the other buttons raises their handlers whenever the
        /// value actually changes.
        /// </summary>
        private void RBArticulos_CheckedChanged(object sender, EventArgs e)
        {
            if (bn1 == true && bm1 == false)
            {
                if (txCOPconca.Text != "")
                {

                    if (RBArticulos.Checked == true)
                    {
                        TPDOC = "Articulos/Servicios";
                        RBimp.Checked = false;
                        RBaddc.Checked = false;
                        actualizasinimportar = false;
                    }
                    else
                    {
                        RBimp.Checked = false;
                        RBaddc.Checked = false;
                    }
                }
                else
                    MessageBox.Show("Primero debe arrastrar o Vincular un documento...");
            }
            else
            {
                TPDOC = "Articulos/Servicios";
                RBimp.Checked = false;
                RBaddc.Checked = false;
                actualizasinimportar = false;
            }
        }
        /// <summary>
        /// Taxes mode in the editing state shows the add and remove toolbar buttons and unlocks
        /// reference, price and warehouse cells. It empties the detail binding and reloads the form
        /// and its lists. Without a linked document, it shows a message and falls back to
        /// Articulos.
        /// </summary>
        private void RBimp_CheckedChanged(object sender, EventArgs e)
        {
            if (bn1 == true && bm1 == false)
            {
                if (txCOPconca.Text != "")
                {

                    if (RBimp.Checked == true)
                    {
                        TPDOC = "Impuestos";
                        RBArticulos.Checked = false;
                        RBaddc.Checked = false;
                        ToStripMenosDocumento.Visible = true;
                        ToStripMasDocumento.Visible = true;
                        CLReferencia.ReadOnly = false;
                        CLprecioUnisin.ReadOnly = false;
                        CLBodegaEntrada.ReadOnly = false;
                        BSdocumento.Clear();
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        actualizasinimportar = true;
                        // Once this value no longer contains "Ventas Con Listas", both price-list
                        // methods above do nothing.
                        Tipo_Documento_detalle = "Sin Afectacion";
                        cargarinfoalformulario(false);
                        CARGARNUEVALISTASendetalle();
                        comprobar_siestallenosloscampos();
                    }
                    else
                    {
                        ToStripMenosDocumento.Visible = false;
                        ToStripMasDocumento.Visible = false;
                        actualizasinimportar = false;
                    }

                }
                else
                {
                    MessageBox.Show("Primero debe arrastrar o Vincular un documento...");
                    RBArticulos.Checked = true;
                }
            }
            else
            {
                TPDOC = "Impuestos";
                RBArticulos.Checked = false;
                RBaddc.Checked = false;
                actualizasinimportar = true;
            }
        }
        /// <summary>
        /// Same pattern as taxes mode, but the detail is only cleared and unlocked. The form is not
        /// reloaded, and actualizasinimportar stays false.
        /// </summary>
        private void RBaddc_CheckedChanged(object sender, EventArgs e)
        {
            if (bn1 == true && bm1 == false)
            {
                if (txCOPconca.Text != "")
                {

                    if (RBaddc.Checked == true)
                    {
                        TPDOC = "Adicionales";
                        RBArticulos.Checked = false;
                        RBimp.Checked = false;
                        ToStripMenosDocumento.Visible = true;
                        ToStripMasDocumento.Visible = true;
                        CLReferencia.ReadOnly = false;
                        CLprecioUnisin.ReadOnly = false;
                        CLBodegaEntrada.ReadOnly = false;
                        BSdocumento.Clear();

                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        actualizasinimportar = false;
                    }
                    else
                    {
                        ToStripMenosDocumento.Visible = false;
                        ToStripMasDocumento.Visible = false;
                    }
                }
                else
                {
                    MessageBox.Show("Primero debe arrastrar o Vincular un documento...");
                    RBArticulos.Checked = true;
                }
            }
            else
            {
                TPDOC = "Adicionales";
                RBArticulos.Checked = false;
                RBimp.Checked = false;
                actualizasinimportar = false;
            }
        }
        /// <summary>
        /// After each sort, ANULADA rows are painted magenta and FINALIZADA rows yellow. Other rows
        /// keep whatever colour they already had.
        /// </summary>
        private void dataGHisto_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[item.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[item.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[item.Index].DefaultCellStyle.BackColor = Color.Magenta;

                    }
            }
            foreach (DataGridViewRow item in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[item.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[item.Index].Cells["ESTADO"].Value.ToString() == "FINALIZADA")
                    {
                        dataGHisto.Rows[item.Index].DefaultCellStyle.BackColor = Color.Yellow;

                    }
            }
        }
        private void txComentarios_TextChanged(object sender, EventArgs e)
        {
            // Removes apostrophes, backticks and slashes as the user types. Each assignment that
            // changes the text raises TextChanged again, and the nested call finds nothing left to
            // remove.
            txComentarios.Text = txComentarios.Text.Replace("'", "");
            txComentarios.Text = txComentarios.Text.Replace("`", "");
            txComentarios.Text = txComentarios.Text.Replace("/", "");
        }
        /// <summary>
        /// Puts "0" in the six stock cells of the row at index_ou. When existencias is true, the
        /// warehouse cells take entries 1–3 of the array returned by configurarQuery for the
        /// article and warehouse, and the three total cells stay "0".
        /// </summary>
        private void llenarcamposfaltantes( string Articuloporllenar, string Alamacensele,int index_ou)
        {
            DGDocumento.Rows[index_ou].Cells["CLStockTotal"].Value = "0";

            DGDocumento.Rows[index_ou].Cells["CLComTotal"].Value = "0";

            DGDocumento.Rows[index_ou].Cells["CLDisponibleTotal"].Value = "0";

            DGDocumento.Rows[index_ou].Cells["CLStockAlmacen"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLComBodega"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLDisponibleBodega"].Value = "0";

            if (existencias == true)
            {
                DataTable dtbusca = new DataTable();

                string[] Infotabla6 = new string[4];
                // The totals are filled from this all-"0" array before configurarQuery replaces
                // it, so they always show "0".
                Infotabla6[0] = "0"; Infotabla6[1] = "0"; Infotabla6[2] = "0"; Infotabla6[3] = "0";

                DGDocumento.Rows[index_ou].Cells["CLStockTotal"].Value = Infotabla6[1];
                DGDocumento.Rows[index_ou].Cells["CLComTotal"].Value = Infotabla6[2];
                DGDocumento.Rows[index_ou].Cells["CLDisponibleTotal"].Value = Infotabla6[3];


                Infotabla6 = configurarQuery(Articuloporllenar, Alamacensele);

                DGDocumento.Rows[index_ou].Cells["CLStockAlmacen"].Value = Infotabla6[1];
                DGDocumento.Rows[index_ou].Cells["CLComBodega"].Value = Infotabla6[2];
                DGDocumento.Rows[index_ou].Cells["CLDisponibleBodega"].Value = Infotabla6[3];
            }
        }
    }
}
