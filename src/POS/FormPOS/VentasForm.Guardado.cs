/*
 * Saves a sales document to MySQL in stages and links it to other records. insertartablareal
 * builds an ID_con key and inserts the header row, with its consecutive numbers computed in SQL
 * subqueries. buscarIDcon then reads that row back by ID_con and passes its numbers to
 * unificar_DETALLE, which inserts one detail row per grid line; only if the affected-row count
 * matches does it go on to retentions, back-links in source documents and the electronic-invoice
 * step. Payment documents follow a parallel path through insertarTabla, buscarIDconPago and
 * unificar_DETALLEpago, using prebuilt query strings. At most stages a result of "1" or the
 * expected row count means success; otherwise rows sharing the ID_con get an error state and the
 * result is shown in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using System.Linq;
using System.Windows.Forms;
using Font = System.Drawing.Font;


namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {

        /// <summary>
        /// Converts any value to text and escapes it with MySqlHelper.EscapeString so it can sit
        /// between the single quotes of the hand-built SQL below. A null value ends up as an empty
        /// string. Every quoted literal in this file's queries goes through it.
        /// </summary>
        private static string EscaparTexto(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Wraps a name in backticks for use as a MySQL identifier, doubling any backtick inside it
        /// so the name cannot close the quoting early; for example a`b becomes `a``b`. A null name
        /// yields an empty quoted identifier.
        /// </summary>
        private static string CitarIdentificador(string nombre)
        {
            return "`" + (nombre ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// Inserts the header row of the current document and, on success, starts the chain that
        /// writes detail lines and related data. IDresultado must be set before the insert, because
        /// buscarIDcon finds the new row only through the ID_con column.
        /// </summary>
        private void insertartablareal()
        {
            DateTime fecsinFormat = DateTime.Now;
            Random generadorR = new Random();
            // Next(1000, 90000) returns 1000 through 89999, so each part has four or five digits.
            int random1 = generadorR.Next(1000, 90000);
            int random2 = generadorR.Next(1000, 90000);
            int random3 = generadorR.Next(1000, 90000);
            // Example: parts 12345, 6789 and 45678, followed by the current date-time in the
            // machine's default format and then the NIT, give a key like
            // 12345-6789-45678-<date>-<nit>. The key is stored in ID_con and reused by every later
            // query in this save.
            IDresultado = random1.ToString() + "-" + random2.ToString() + "-" + random3.ToString() + "-" + fecsinFormat.ToString() + "-" + txNITCC;
            // Must run before the query is built, because it fills Valor_tercero and Tipo_tercero,
            // which go into ENC_TERCERO and CUP_TERCERO.
            unificar_DOC();

            string RESQUERY = "";
            string query = "";
            // The table name is the two InfotablaDoc entries joined by an underscore; _DET and
            // _RET are appended for the detail and retention tables. CONSECUTIVO_INTERNO is
            // MAX(ID)+1 zero-padded to nine characters, so a largest ID of 41 gives 000000042.
            // CONSECUTIVO_SISTEMAS is the prefix's largest number plus 1 plus
            // NumeroaSumarConsecutivo, and NUMERO_SISTEMAS joins prefix and number: prefix P,
            // maximum 10 and offset 0 give 11 and P-11. LINE_DETALLE holds the grid row count.
            // aCOPIA_TOTAL and aCOPIA_NUM_INT start as '' because MySQL CONCAT returns NULL if any
            // argument is NULL.
            query = "INSERT INTO  " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                 " (ID,FC,FCONTABLE,FENTREGA,FVENCIMIENTO,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,LISTA,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,ASESOR_ASIGNADO,COMENTARIOS,SUBTOTAL,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,ANTICIPOS,AUTORETENCIONES,IMPUESTOS,RETENCIONES,TOTAL,TOTAL_PUNTOS,TOTAL_AVG,TOTAL_UPC,TOTAL_PESO,RENTABILIDAD,RENT_PORCEN,	VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,ID_con,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,CC,FAC_PROVEE,CAR_SALDO,e_s_p,e_s_p_obs,manifiesto,obs_mani,telefonos,dir_entrega,TPDOC,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO)    VALUES(NULL,	NOW(),	'" + DtFeCont.ToString("yyyy-MM-dd HH:mm:ss") +
                  "',	'" + DtFecEntrega.ToString("yyyy-MM-dd HH:mm:ss") +
                  "',	'" + DtfecVencimiento.ToString("yyyy-MM-dd HH:mm:ss") +
                  "',	'" + EscaparTexto(txNITCC) +
                  "',	'" + EscaparTexto(txNombre) +
                  "',	'" + EscaparTexto(txPerContac) +
                  "',	'" + EscaparTexto(txNuRef) +
                  "',	'" + EscaparTexto(txMoneda) + "',	'" + EscaparTexto(txEstadoDocu) +
                  "',	'" + EscaparTexto(txEstadoProceso) + "',	'" + EscaparTexto(CbListasprecio.Text) +
                  "',	(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 ORDER BY T2.ID DESC LIMIT 1),	((SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + EscaparTexto(CbConseSis.Text) + "'  ) )," +
                   "	'" + EscaparTexto(CbConseSis.Text) +
                   "',	concat('" + EscaparTexto(CbConseSis.Text) + "','-',(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + EscaparTexto(CbConseSis.Text) + "'  ))," +
                     "	'" + EscaparTexto(txAut) +
                     "',	'" + EscaparTexto(txComenAut) +
                     "',	'" + EscaparTexto(txUsuario) +
                     "',	'" + EscaparTexto(CbComercial.Text) +
                     "',	'" + EscaparTexto(txComentarios.Text) +
                     "',	'" + EscaparTexto(txSubtotal.Text) +
                     "',	'" + EscaparTexto(TxPorDes.Text) +
                     "',	'',	'" + EscaparTexto(txDesc.Text) +
                     "',	'" + EscaparTexto(txAnticipos.Text) +
                      "',	'" + EscaparTexto(txAutorretenciones.Text) +
                       "',	'" + EscaparTexto(txImpuestos.Text) +
                        "',	'" + EscaparTexto(txret.Text) +
                     "',	'" + EscaparTexto(txTotal.Text) +
                     "','" + EscaparTexto(dTOTAL_PUNTOS) + "','" + EscaparTexto(dTOTAL_AVG) + "','" + EscaparTexto(dTOTAL_UPC) + "','" + EscaparTexto(dTOTAL_PESO) + "','" + EscaparTexto(dRENTABILIDAD_VALOR) + "','" + EscaparTexto(dRENTABILIDAD_PORCENTAJE) + "',	'" + EscaparTexto(ValorenLetras) +
                     "',	'" + EscaparTexto(Tipo_tercero) + "',	'" + EscaparTexto(Valor_tercero) +
                     "',	'" + EscaparTexto(InfotablaDoc[0, 0]) + "',	'" + EscaparTexto(InfotablaDoc[0, 1]) + "',	'" + EscaparTexto(InfotablaDoc[0, 2]) + "',	'" + EscaparTexto(InfotablaDoc[0, 3]) + "',	'" + EscaparTexto(InfotablaDoc[0, 4]) + "',	'" + EscaparTexto(InfotablaDoc[0, 5]) + "',	'" + EscaparTexto(InfotablaDoc[0, 6]) + "',	'" + EscaparTexto(InfotablaDoc[0, 7]) + "',	'" + EscaparTexto(InfotablaDoc[0, 8]) + "',	'" + EscaparTexto(InfotablaDoc[0, 9]) + "',	'" + EscaparTexto(InfotablaDoc[0, 10]) + "',	'" + EscaparTexto(InfotablaDoc[0, 11]) + "',	''," +
                     "	'',	'Sin Pagar'," +
                     "	'',	'',	''," +
                     "	'',	'" + DGDocumento.RowCount.ToString() +
                     "',	'" + EscaparTexto(cbTipoNCND.Text) +
                     "',	'','" + EscaparTexto(IDresultado) +
                     "','" + EscaparTexto(txCOPconca.Text) +
                     "','" + EscaparTexto(txCOPNumInt.Text) +
                     "','" + EscaparTexto(txCOPtabla.Text) +
                     "','" + EscaparTexto(txCOPFormulario.Text) +
                     "','" + EscaparTexto(CBcc.Text) + "','" + EscaparTexto(txFacProveedor) + "','" + EscaparTexto(txTotal.Text) + "','" + EscaparTexto(e_s_p_vin) + "','" + EscaparTexto(e_s_p_obs_vin) + "','" + EscaparTexto(manifiesto_vin) + "','" + EscaparTexto(obs_mani_vin) + "','" + EscaparTexto(telefonos_vin) + "','" + EscaparTexto(dir_entrega_vin) + "','" + EscaparTexto(TPDOC) + "','','',USER(),'" + EscaparTexto(datosgenerales.Info_namePC) + "')";
            // The insert result is compared with "1", so success means exactly one affected row.
            // Any other string is shown to the user unchanged, and nothing further is saved.
            RESQUERY = dbConnect.Insert(query);
            if (RESQUERY == "1")
            {
                // buscarIDcon runs after these two and sets txNumInterno, txNumSis and CbConseSis
                // from the saved row.
                CargarConsecutivoDI();
                cargarConsistemas();
                buscarIDcon();
            }
            else
            {
                MessageBox.Show(RESQUERY);
            }
        }
        /// <summary>
        /// Turns the InfotablaTerceros array into two newline-separated texts. Row 0 is appended to
        /// Valor_tercero and row 1 to Tipo_tercero, one line per column.
        /// </summary>
        private void unificar_DOC()
        {
            // Rank is the number of dimensions (2 here), so this equals the column count when the
            // first dimension has two rows, as the loop's use of rows 0 and 1 expects. A [2,5]
            // array has Length 10 and gives 10 / 2 = 5.
            int cantidadcolt = InfotablaTerceros.Length / InfotablaTerceros.Rank;
            TB_Doc_Tercero.Clear();


            for (int ss = 0; ss < cantidadcolt; ss++)
            {
                // Each value is followed by Environment.NewLine, so both texts end with a line
                // break. The two fields are appended to here, not reset.
                Valor_tercero = Valor_tercero + InfotablaTerceros[0, ss] + Environment.NewLine;
                Tipo_tercero = Tipo_tercero + InfotablaTerceros[1, ss] + Environment.NewLine;

            }
        }
        /// <summary>
        /// Reads back the header row just inserted, found by ID_con, to get the numbers MySQL
        /// computed in the insert subqueries. Exactly one match is required; zero or several rows
        /// are treated as a failed save.
        /// </summary>
        private void buscarIDcon()
        {
            DataTable contenido = new DataTable();
            string queryselect = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " where ID_con = '" + EscaparTexto(IDresultado) + "' ";
            contenido = dbConnect.Select(queryselect);

            if (contenido.Rows.Count == 1)
            {

                string aCONSECUTIVO_INTERNO = "";
                string aCONSECUTIVO_SISTEMAS = "";
                string aPREFIJO = "";
                string aNUMERO_SISTEMAS = "";
                string aLINE_DETALLE = "";
                string aDOC_FORMULARIO_A = "";
                for (int i = 0; i < contenido.Rows.Count; i++)
                {
                    // The chained assignments both show the saved numbers on the form and keep
                    // them in locals for the detail insert. CONSECUTIVO_SISTEMAS is cast to int
                    // and the other columns to string, so a NULL or differently typed column
                    // throws here.
                    txNumInterno.Text = aCONSECUTIVO_INTERNO = (string)contenido.Rows[i]["CONSECUTIVO_INTERNO"];
                    txNumSis.Text = aCONSECUTIVO_SISTEMAS = Convert.ToString((int)contenido.Rows[i]["CONSECUTIVO_SISTEMAS"]);
                    CbConseSis.Text = aPREFIJO = (string)contenido.Rows[i]["PREFIJO"];
                    aNUMERO_SISTEMAS = (string)contenido.Rows[i]["NUMERO_SISTEMAS"];
                    aLINE_DETALLE = (string)contenido.Rows[i]["LINE_DETALLE"];
                    aDOC_FORMULARIO_A = (string)contenido.Rows[i]["DOC_FORMULARIO"];
                }
                // Runs only after the single row was read, so the detail, retention and link steps
                // receive the stored numbers rather than the form's earlier values.
                unificar_DETALLE(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);


            }
            else
            {

                // With an empty IDresultado the UPDATE would target rows whose ID_con is empty;
                // this check skips the marking in that case.
                if (IDresultado != "")
                {
                    string RESQUERY = "";
                    // Flags every header row carrying this key as ERROR. A successful flag shows
                    // nothing; a failed one shows the database result.
                    string queryacID = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + EscaparTexto(IDresultado) + "' ";
                    RESQUERY = dbConnect.Update(queryacID);
                    if (RESQUERY == "1")
                    {


                    }
                    else
                    {
                        MessageBox.Show(RESQUERY);

                    }
                }
            }

        }
        /// <summary>
        /// Inserts one row into the _DET table per grid row, each tagged with the header's numbers
        /// and ID_con.
        /// </summary>
        private void unificar_DETALLE(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO,
            string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            string query = "";
            // Every cell is read with Value.ToString(), so a cell whose value is null throws
            // before anything is sent.
            foreach (DataGridViewRow Myrow in DGDocumento.Rows)
            {
                // SOL_BODEGA, SOL_TOTAL and ESTADO are written as empty strings. The statements
                // are joined with a semicolon and a newline, and the whole batch is sent together
                // in one Update call below.
                query = query + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET (ID,FC,FCONTABLE,FENTREGA,FVENCIMIENTO,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,REFERENCIA,CODIGO,DESCRIPCION,BE,BS,CANTIDAD,LISTA,PRICE_SIR,PRICE_CIR,TOTAL_SIR,TOTAL_CIR,IMPUESTOS,RETENCIONES,CLASE_CON,TIPO_CLASE,STOCK_B,STOCK_T,COMP_BODEGA,COMP_TOTAL,DIS_BODEGA,DIS_TOTAL,SOL_BODEGA,SOL_TOTAL,PC_PROMEDIO,TOTAL_PC,ULTIMO_PC,TOTAL_UPC,PUNTOS,TOTAL_PUNTOS,COMISION,PESO,PESO_TOTAL,DIMENSIONES,CAJAS,EMBALAJE,L_ALMACENAMIENTO,MEDIDA_TOTAL,ENCABEZADO,CUERPO,ENC_IMP,CUP_IMP,ENC_RET,CUP_RET,VALOR_IMPUESTO,VALOR_RETENCIONES,CASILLA_IMP,CASILLA_RET,ID_con,ID_REL,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,ESTADO) VALUES (" +
      "NULL, " +
      "NOW()," +
      "'" + DtFeCont.ToString("yyyy-MM-dd HH:mm:ss") + "'," +
      "'" + DtFecEntrega.ToString("yyyy-MM-dd HH:mm:ss") + "'," +
      "'" + DtfecVencimiento.ToString("yyyy-MM-dd HH:mm:ss") + "'," +
      "'" + EscaparTexto(aCONSECUTIVO_INTERNO) + "'," +
      "'" + EscaparTexto(aCONSECUTIVO_SISTEMAS) + "'," +
      "'" + EscaparTexto(aPREFIJO) + "'," +
      "'" + EscaparTexto(aNUMERO_SISTEMAS) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLRef_Producto"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLReferencia"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLdescripcion"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLBodegaEntrada"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLBodMovimiento"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLCantidad"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLListasPrecio"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLprecioUnisin"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLprecioUniscon"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLtotalSin"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLtotalCon"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLImpuestos"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLretenciones"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLclaseContable"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["ClTipoClase"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLStockAlmacen"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLStockTotal"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLComBodega"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLComTotal"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLDisponibleBodega"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLDisponibleTotal"].Value.ToString()) + "'," +
      "'" + "" + "'," +
      "'" + "" + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLPrecioCostoAVG"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLTotalCostoAVG"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLPrecioCostoLAST"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLSUMCostoLAST"].Value.ToString()) + "'," +
        "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLPuntos"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLTotalPuntos"].Value.ToString()) + "'," +
     "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLComision"].Value.ToString()) + "'," +
     "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLPeso"].Value.ToString()) + "'," +
     "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLpesoTotal"].Value.ToString()) + "'," +
     "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLDimensiones"].Value.ToString()) + "'," +
     "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLCajas"].Value.ToString()) + "'," +
     "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLEmbalaje"].Value.ToString()) + "'," +
     "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLLotesAlmacenamiento"].Value.ToString()) + "'," +
     "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLMedidasTotal"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLinfoCabecera"].Value.ToString()) + "'," +
       "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLinfoCuerpo"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLEncabezadoImp"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLCuerpoImp"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLEncabezadoRet"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLCuerpoRet"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLValorImpuesto"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLvalorRete"].Value.ToString()) + "'," +

      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLimpleImp"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLimpleRet"].Value.ToString()) + "'," +
      "'" + EscaparTexto(IDresultado) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLIDrelacion"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLConcatCopia"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLnumInt"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLTablaDet"].Value.ToString()) + "'," +
      "'" + EscaparTexto(DGDocumento.Rows[Myrow.Index].Cells["CLformularioCopia"].Value.ToString()) + "','');" + Environment.NewLine;

            }
            string RESQUERY1 = "";
            // The result is compared with aLINE_DETALLE, the grid row count saved in the header,
            // so with three grid rows the batch must report "3". A partial insert counts as
            // failure.
            RESQUERY1 = dbConnect.Update(query);
            if (RESQUERY1 == aLINE_DETALLE)
            {

                // Returns the buttons to their idle state: with Guardar disabled, that button
                // cannot resubmit the saved document, while Nuevo and Modificar become available
                // again.
                bm1 = false; bn1 = false;
                BtNuevo.Text = "Nuevo (F5)";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
                // After a successful detail insert the order is: retentions first, then back-links
                // in the source documents, then the electronic-invoice step, which receives the
                // table name built the same way as in the insert. Each step runs even if the one
                // before reported a failure.
                unificarretenciones(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);

                updateRelacionDOC(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);
                factura_electronica(aCONSECUTIVO_INTERNO, aNUMERO_SISTEMAS, aDOC_FORMULARIO_A, InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], aPREFIJO);

            }
            else
            {
                // On failure, both the header and any detail rows with this ID_con are marked
                // ERROR, each result checked separately, and the batch result is shown last.
                if (IDresultado != "")
                {
                    string RESQUERY11 = "";
                    string queryacID1 = "";
                    queryacID1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + EscaparTexto(IDresultado) + "' ";
                    RESQUERY11 = dbConnect.Update(queryacID1);
                    if (RESQUERY11 == "1")
                    {


                    }
                    else
                    {
                        MessageBox.Show(RESQUERY11);

                    }
                    queryacID1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='ERROR'    where ID_con = '" + EscaparTexto(IDresultado) + "' ";
                    RESQUERY11 = dbConnect.Update(queryacID1);
                    if (RESQUERY11 == "1")
                    {


                    }
                    else
                    {
                        MessageBox.Show(RESQUERY11);

                    }
                }

                MessageBox.Show(RESQUERY1);

            }
        }
        /// <summary>
        /// Writes every row of TB_retnciones_Todas to the _RET table in one batch, tagged with the
        /// header's numbers and ID_con. With an empty table nothing is written and no message
        /// appears.
        /// </summary>
        private void unificarretenciones(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO,
            string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            if (TB_retnciones_Todas.Rows.Count > 0)
            {
                string query1 = "";

                for (int i = 0; i < TB_retnciones_Todas.Rows.Count; i++)
                {
                    string aCOD_RIG = "";
                    string aVALOR = "";
                    string aCASILLA = "";
                    string aCODIGO_APLICAR = "";
                    string aTASA = "";
                    string aPORCENTAJE_BASE = "";
                    string aBASE_MINIMA = "";
                    // NULL columns become empty strings. Any other value is cast straight to
                    // string and throws if the column holds another type.
                    if (TB_retnciones_Todas.Rows[i]["COD_RIG"] != DBNull.Value) aCOD_RIG = (string)TB_retnciones_Todas.Rows[i]["COD_RIG"]; else aCOD_RIG = "";
                    if (TB_retnciones_Todas.Rows[i]["VALOR"] != DBNull.Value) aVALOR = (string)TB_retnciones_Todas.Rows[i]["VALOR"]; else aVALOR = "";
                    if (TB_retnciones_Todas.Rows[i]["CASILLA"] != DBNull.Value) aCASILLA = (string)TB_retnciones_Todas.Rows[i]["CASILLA"]; else aCASILLA = "";
                    if (TB_retnciones_Todas.Rows[i]["CODIGO_APLICAR"] != DBNull.Value) aCODIGO_APLICAR = (string)TB_retnciones_Todas.Rows[i]["CODIGO_APLICAR"]; else aCODIGO_APLICAR = "";
                    if (TB_retnciones_Todas.Rows[i]["TASA"] != DBNull.Value) aTASA = (string)TB_retnciones_Todas.Rows[i]["TASA"]; else aTASA = "";
                    if (TB_retnciones_Todas.Rows[i]["PORCENTAJE_BASE"] != DBNull.Value)
                    {
                        // Only PORCENTAJE_BASE has its cast guarded: if the value is not a string,
                        // the cast fails and an empty string is stored instead.
                        try
                        {
                            aPORCENTAJE_BASE = (string)TB_retnciones_Todas.Rows[i]["PORCENTAJE_BASE"];
                        }
                        catch { aPORCENTAJE_BASE = ""; }
                    }
                    else aPORCENTAJE_BASE = "";
                    if (TB_retnciones_Todas.Rows[i]["BASE_MINIMA"] != DBNull.Value) aBASE_MINIMA = (string)TB_retnciones_Todas.Rows[i]["BASE_MINIMA"]; else aBASE_MINIMA = "";

                    // LINE_DETALLE here holds the number of retention rows, not the number of grid
                    // lines. NUMERO_DE_REF, NITCC and NOMBRE are copied from the header fields.
                    query1 = query1 + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RET (ID,FC,FCONTABLE,COD_RIG,VALOR,CASILLA,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO_A,NUMERO_DE_REF,NITCC,NOMBRE,CODIGO_APLICAR,PORCENTAJE_BASE,BASE_MINIMA,TASA,ID_con) VALUES (" +
      "NULL, " +
      "NOW()," +
      "'" + DtFeCont.ToString("yyyy-MM-dd HH:mm:ss") + "'," +
      "'" + EscaparTexto(aCOD_RIG) + "'," +
      "'" + EscaparTexto(aVALOR) + "'," +
      "'" + EscaparTexto(aCASILLA) + "'," +
      "'" + EscaparTexto(aCONSECUTIVO_INTERNO) + "'," +
      "'" + EscaparTexto(aCONSECUTIVO_SISTEMAS) + "'," +
      "'" + EscaparTexto(aPREFIJO) + "'," +
      "'" + EscaparTexto(aNUMERO_SISTEMAS) + "'," +
      "'" + TB_retnciones_Todas.Rows.Count.ToString() + "'," +
   "'" + EscaparTexto(aDOC_FORMULARIO_A) + "'," +
      "'" + EscaparTexto(txNuRef) + "'," +
      "'" + EscaparTexto(txNITCC) + "'," +
      "'" + EscaparTexto(txNombre) + "'," +
      "'" + EscaparTexto(aCODIGO_APLICAR) + "'," +
      "'" + EscaparTexto(aPORCENTAJE_BASE) + "'," +
      "'" + EscaparTexto(aBASE_MINIMA) + "'," +
      "'" + EscaparTexto(aTASA) + "'," +
   "'" + EscaparTexto(IDresultado) + "');" + Environment.NewLine;

                }

                string RESQUERY111 = "";
                RESQUERY111 = dbConnect.Update(query1);
                // Success means the batch reports as many affected rows as there are retentions,
                // for example "4" for four rows; a confirmation message is then shown.
                if (RESQUERY111 == TB_retnciones_Todas.Rows.Count.ToString())
                {
                    MessageBox.Show("retenciones actualizadas");
                }
                else
                {
                    if (IDresultado != "")
                    {
                        string RESQUERY1111 = "";
                        string queryacID11 = "";
                        // Failures mark header and detail rows with ERROR_ret, which sets them
                        // apart from the ERROR state used when the header or detail insert fails.
                        queryacID11 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR_ret'    where ID_con = '" + EscaparTexto(IDresultado) + "' ";
                        RESQUERY1111 = dbConnect.Update(queryacID11);
                        if (RESQUERY1111 == "1")
                        {


                        }
                        else
                        {
                            MessageBox.Show(RESQUERY1111);

                        }
                        queryacID11 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='ERROR_ret'    where ID_con = '" + EscaparTexto(IDresultado) + "' ";
                        RESQUERY1111 = dbConnect.Update(queryacID11);
                        if (RESQUERY1111 == "1")
                        {


                        }
                        else
                        {
                            MessageBox.Show(RESQUERY1111);

                        }
                    }
                    MessageBox.Show(RESQUERY111);

                }

            }
        }
        /// <summary>
        /// Records the new document in each source document it was copied from. Each non-blank line
        /// of txCOPconca has the form table/internal-number/form and is split on '/'. A line with
        /// fewer than three parts throws when the missing index is read.
        /// </summary>
        private void updateRelacionDOC(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO,
            string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            int cantidadCOPIAS = txCOPconca.Lines.Count();
            for (int i = 0; i < cantidadCOPIAS; i++)
            {
                if (txCOPconca.Lines[i].ToString() != "")
                {
                    string Infolineacopia = txCOPconca.Lines[i].ToString();
                    string[] separadolinea = Infolineacopia.Split(new Char[] { '/' });
                    string TablaRelacionar = separadolinea[0];
                    string RelacionarIdcopia = separadolinea[1];
                    string formularioRelacionar = separadolinea[2];
                    string tablaActual = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                    // The new document is described in the same table/internal-number/form shape,
                    // so the back-link mirrors the forward link. For a line T1/000000007/F1, the
                    // row of `T1` whose CONSECUTIVO_INTERNO is 000000007 gets a new line with this
                    // table, its number and its form.
                    string consconca = tablaActual + "/" + aCONSECUTIVO_INTERNO + "/" + aDOC_FORMULARIO_A;
                    string RESQUERY = "";
                    // The table name is quoted as an identifier, while all values are escaped
                    // literals. Each column is extended with CONCAT, a newline and the new value,
                    // so earlier links are kept; LIMIT 1 changes at most one matching row.
                    string queryacID = "UPDATE " + CitarIdentificador(TablaRelacionar) + " SET aCOPIA_TOTAL = concat(aCOPIA_TOTAL,'" + Environment.NewLine + "','" + EscaparTexto(consconca) + "') , aCOPIA_NUM_INT=concat(aCOPIA_NUM_INT,'" + Environment.NewLine + "','" + EscaparTexto(aCONSECUTIVO_INTERNO) + "'), aCOPIA_TABLA = concat(aCOPIA_TABLA,'" + Environment.NewLine + "','" + EscaparTexto(tablaActual) + "'), aCOPIA_FORMULARIO = concat(aCOPIA_FORMULARIO,'" + Environment.NewLine + "','" + EscaparTexto(aDOC_FORMULARIO_A) + "')  WHERE CONSECUTIVO_INTERNO  =  '" + EscaparTexto(RelacionarIdcopia) + "' LIMIT 1";
                    RESQUERY = dbConnect.Update(queryacID);
                    // Any result other than "1" is shown, and the loop goes on to the next line.
                    if (RESQUERY == "1")
                    {


                    }
                    else
                    {
                        MessageBox.Show(RESQUERY);

                    }
                }
            }
        }
        /// <summary>
        /// Payment path: runs the prebuilt QueryPagoFinaldoc header insert, then calls
        /// buscarIDconPago on a "1" result. Any other result is shown and the save stops.
        /// </summary>
        private void insertarTabla()
        {
            string RESQUERY1 = "";
            RESQUERY1 = dbConnect.Insert(QueryPagoFinaldoc);
            if (RESQUERY1 == "1")
            {
                buscarIDconPago();
            }
            else
            {
                MessageBox.Show(RESQUERY1);
            }

        }
        /// <summary>
        /// Works like buscarIDcon but uses the prebuilt QueryPagoFinalIDCON and does not write the
        /// numbers to the form fields. Exactly one row must come back.
        /// </summary>
        private void buscarIDconPago()
        {
            DataTable contenido = new DataTable();
            string queryselect = QueryPagoFinalIDCON;
            contenido = dbConnect.Select(queryselect);

            if (contenido.Rows.Count == 1)
            {

                string aCONSECUTIVO_INTERNO = "";
                string aCONSECUTIVO_SISTEMAS = "";
                string aPREFIJO = "";
                string aNUMERO_SISTEMAS = "";
                string aLINE_DETALLE = "";
                string aDOC_FORMULARIO_A = "";
                for (int i = 0; i < contenido.Rows.Count; i++)
                {
                    aCONSECUTIVO_INTERNO = (string)contenido.Rows[i]["CONSECUTIVO_INTERNO"];
                    // Same casts as in buscarIDcon: CONSECUTIVO_SISTEMAS must be an int and the
                    // rest strings, or this throws.
                    aCONSECUTIVO_SISTEMAS = Convert.ToString((int)contenido.Rows[i]["CONSECUTIVO_SISTEMAS"]);
                    aPREFIJO = (string)contenido.Rows[i]["PREFIJO"];
                    aNUMERO_SISTEMAS = (string)contenido.Rows[i]["NUMERO_SISTEMAS"];
                    aLINE_DETALLE = (string)contenido.Rows[i]["LINE_DETALLE"];
                    aDOC_FORMULARIO_A = (string)contenido.Rows[i]["DOC_FORMULARIO"];
                }
                unificar_DETALLEpago(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);


            }
            else
            {

                // Error marking uses the IDresultado field, so it targets whichever key that field
                // currently holds. Unlike buscarIDcon, a successful marking here also tells the
                // user to contact the administrator.
                if (IDresultado != "")
                {
                    string RESQUERY = "";
                    string queryacID = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + EscaparTexto(IDresultado) + "' ";
                    RESQUERY = dbConnect.Update(queryacID);
                    if (RESQUERY == "1")
                    {

                        MessageBox.Show("Ha ocurrido un error al guardar porfavor contactese con el administrador del sistema");

                    }
                    else
                    {
                        MessageBox.Show(RESQUERY);

                    }
                }
            }

        }
        /// <summary>
        /// Fills the placeholders in the QueryPagoFinaldet template and runs it as the payment's
        /// detail batch.
        /// </summary>
        private void unificar_DETALLEpago(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO,
            string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {

            string query = QueryPagoFinaldet;
            // As the arguments are passed here, NUMERO_INTERNO_VAR receives the internal
            // consecutive and CONSECUTIVO_INTERNO_VAR receives the system consecutive.
            query = query.Replace("NUMERO_INTERNO_VAR", EscaparTexto(aCONSECUTIVO_INTERNO));
            query = query.Replace("CONSECUTIVO_INTERNO_VAR", EscaparTexto(aCONSECUTIVO_SISTEMAS));
            query = query.Replace("PREFIJO_VAR", EscaparTexto(aPREFIJO));
            query = query.Replace("NUMERO_SISTEMAS_VAR", EscaparTexto(aNUMERO_SISTEMAS));
            // These two values come from the form rather than from the payment row: txNumInterno
            // as is, and the prefix and system number joined with a hyphen. For example,
            // CbConseSis P and txNumSis 11 give P-11.
            query = query.Replace("numerointernoDOC", EscaparTexto(txNumInterno.Text));
            query = query.Replace("numerosistemaDOC", EscaparTexto(CbConseSis.Text + "-" + txNumSis.Text));

            string RESQUERY = "";
            RESQUERY = dbConnect.Update(query);
            // As with the sale detail, success means the affected-row count equals aLINE_DETALLE.
            // Only then, and only for the exact RecivoEfec values "Pagos Recibidos" or "Pagos
            // Efectuados", does saldosTesoreriaDoc run.
            if (RESQUERY == aLINE_DETALLE)
            {
                if (RecivoEfec == "Pagos Recibidos" || RecivoEfec == "Pagos Efectuados")
                {
                    saldosTesoreriaDoc();
                }
            }
            else
            {
                // Same error marking as in unificar_DETALLE: header and detail rows with this
                // ID_con become ERROR, and the batch result is shown last.
                if (IDresultado != "")
                {
                    string RESQUERY11 = "";
                    string queryacID1 = "";
                    queryacID1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + EscaparTexto(IDresultado) + "' ";
                    RESQUERY11 = dbConnect.Update(queryacID1);
                    if (RESQUERY11 == "1")
                    {


                    }
                    else
                    {
                        MessageBox.Show(RESQUERY11);

                    }
                    queryacID1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='ERROR'    where ID_con = '" + EscaparTexto(IDresultado) + "' ";
                    RESQUERY11 = dbConnect.Update(queryacID1);
                    if (RESQUERY11 == "1")
                    {


                    }
                    else
                    {
                        MessageBox.Show(RESQUERY11);

                    }
                }

                MessageBox.Show(RESQUERY);

            }
        }
        private void DGDocumento_Leave(object sender, EventArgs e)
        {

        }
        private void TextBusqueda_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void TextBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void TextBusqueda_KeyUp(object sender, KeyEventArgs e)
        {
            // The search runs on every key release, so each typed character triggers a new
            // BUSQUEDAtextArt call.
            BUSQUEDAtextArt();
        }
        private void TextBusqueda_TextChanged(object sender, EventArgs e)
        {
        }
        private void iconButton1_Click(object sender, EventArgs e)
        {
            AbrirCajon();
        }
        // The buttons do what their keys do (F5, F6, F11 in ProcessCmdKey).
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            BotonNuevo();
        }
        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            Borrar_Vinculo();
            llamar_tercero(false);
        }
        private void btConsulPro_Click(object sender, EventArgs e)
        {
            // ConsultaOtraer is set to true before ConsultarAutProducto is called, so the flag
            // already holds that value while the query runs.
            ConsultaOtraer = true;
            ConsultarAutProducto();
        }
        /// <summary>
        /// Prints the fixed string caja as ordinary text in 7-pixel bold Arial at the top-left
        /// corner. HasMorePages is false, so the job ends after this one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string caja = '\u001B' + "Apetura Cajon" + '\0' + "\x000F" + '\u0096';
            Font fuente = new Font("Arial", 7, FontStyle.Bold, GraphicsUnit.Pixel);
            e.Graphics.DrawString(caja, fuente, Brushes.Black, new Point(1, 1));
            e.HasMorePages = false;
        }


        /// <summary>
        /// Standard form disposal: the components container is released only when disposing is
        /// true, and base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
