/*
 * Loads, lists, copies and voids accounting entry lines in RegistroDiario1. cargarHistorial fills
 * a history grid. Picking a row with the drag or copy button stores its form name, table and
 * internal number in shared fields and then runs ejecutardentrotimer. That method reads the
 * header, refreshes the history and calls actualizardocmostrar to fill the line grid. The
 * copiaroArrastrar flag and the RDBInfoGuarda and RDBInfoPrev radio buttons decide whether lines
 * come from saved rows, from a preview stored procedure, or from a copy that opens the form in
 * creation mode. anularDoc marks a header and then its lines as ANULADA. SQL is built by string
 * concatenation, and most quoted text values go through EscaparSql.
 */
namespace Zalnotor.Formularios
{
    using Qualenix;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Timers;
    using System.Windows.Forms;
    using Timer = System.Timers.Timer;


    public partial class RegistroDiario1 : Form
    {
        /// <summary>
        /// Voids the current entry: the CONT_RD_DOC header whose NUMERO_INTERNO equals txnunDoc
        /// gets ESTADO 'ANULADA'. dbConnect.Update returns a string, and only "1" counts as
        /// success; the lines are then voided by anularDet and the history reloaded. Any other
        /// return is shown as a message and the lines are left untouched.
        /// </summary>
        private void anularDoc()
        {
            DateTime date = DateTime.Now;
            string toValidateConnection = "";
            string str2 = this.InfotablaDoc[0, 2] + "_" + this.InfotablaDoc[0, 1];
            string str3 = str2 + "/" + this.txNumInterno.Text + "/" + this.InfotablaDoc[0, 0];
            // concat places the void note, with user and time, ahead of the old OBS text, so
            // earlier notes are kept after it.
            string str4 = "Update CONT_RD_DOC set  ESTADO = 'ANULADA',  OBS\t = concat (' Documento Anulado por  " + EscaparSql(this.datosgenerales.usuario) + " hora: " + date.ToString() + "', OBS)    where FORMULARIO\t= 'REGISTRO DIARIO CONTABILIDAD' AND NUMERO_INTERNO = '" + EscaparSql(this.txnunDoc.Text) + "' ";
            toValidateConnection = this.dbConnect.Update(str4);
            if (toValidateConnection == "1")
            {
                this.anularDet();
                this.cargarHistorial();
            }
            else
            {
                MessageBox.Show(toValidateConnection);
            }
        }

        /// <summary>
        /// Sets ESTADO 'ANULADA' on the CONT_RD lines of the same internal number. Success means
        /// the returned string equals DGDocumento's row count, so the grid must still hold exactly
        /// the document's lines: with 6 rows shown, "6" reloads the history and confirms, while "5"
        /// is shown as a message.
        /// </summary>
        private void anularDet()
        {
            string toValidateConnection = "";
            string str2 = this.InfotablaDoc[0, 2] + "_" + this.InfotablaDoc[0, 1];
            string str3 = str2 + "/" + this.txNumInterno.Text + "/" + this.InfotablaDoc[0, 0];
            string str4 = "Update CONT_RD set   ESTADO = 'ANULADA'    where FORMULARIO\t= 'REGISTRO DIARIO CONTABILIDAD' and NUMERO_INTERNO = '" + EscaparSql(this.txnunDoc.Text) + "'  ";
            toValidateConnection = this.dbConnect.Update(str4);
            if (toValidateConnection == Convert.ToString(this.DGDocumento.RowCount))
            {
                this.cargarHistorial();
                MessageBox.Show("Anulado " + this.InfotablaDoc[0, 0] + " Numero " + this.txnunDoc.Text + ".");
            }
            else
            {
                MessageBox.Show(toValidateConnection);
            }
        }

        /// <summary>
        /// Needs a non-empty history. Reads form name, table and internal number from the current
        /// cell's row and hands them to pasado, together with "Impresion_RD" and true. A null cell
        /// Value would throw on ToString.
        /// </summary>
        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {


                string DOC_FORMULARIO = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string Tabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Tabla"].Value.ToString();
                string NumFormulario = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                this.@pasado.Invoke("Impresion_RD", true, Tabla, DOC_FORMULARIO, NumFormulario);

            }
        }



        /// <summary>
        /// Fills the history grid for the form chosen in tscbform, capped by the number in tsTXnum.
        /// A non-numeric entry leaves limite at 0, and "limit 0, 0" returns no rows. After binding,
        /// rows whose ESTADO is ANULADA are painted magenta.
        /// </summary>
        private void cargarHistorial()
        {
            DataTable tablahis = new DataTable();
            string Relacion = "";
            int limite;
            int.TryParse(tsTXnum.Text, out limite);
            // The journal form reads CONT_RD joined to its header table, one row per internal
            // number, newest first. The constant DOC_FORMULARIO and Tabla values and the
            // CONSECUTIVO_INTERNO alias give it the column names the double-click, drag and copy
            // handlers read. LIKE '%%' keeps every row whose reference is not null.
            if (tscbform.Text == "REGISTRO DIARIO CONTABILIDAD")
            {
                Relacion = "SELECT " +

                    " T0.FC,T0.FCONTABLE,T1.NITCC,T1.NOMBRE_TER, " +
                    " T0.NUMERO_INTERNO AS 'NUMERO INTERNO CONTABLE',T0.NUMERO_INTERNO AS 'CONSECUTIVO_INTERNO'," +
                    "'' AS 'NUMERO_SISTEMAS'," +
                    "'' AS 'TOTAL'," +

                    "'REGISTRO DIARIO CONTABILIDAD' AS 'DOC_FORMULARIO', " +
                    "'CONT_RD' AS 'Tabla'," +
                    "T0.NUMERO_DE_REF,T0.ESTADO  " +
                    " FROM CONT_RD T0 " +
                    "INNER JOIN CONT_RD_DOC T1 on " +
                    "T0.NUMERO_INTERNO = T1.NUMERO_INTERNO   " +

                    "WHERE T0.NUMERO_DE_REF LIKE '%%" +
                    "' GROUP BY T0.NUMERO_INTERNO  ORDER BY  T0.NUMERO_INTERNO DESC limit 0, " + limite + " ;";
                tablahis = dbConnect.Select(Relacion);
            }
            else
            {
                DataTable RelI = new DataTable();
                // Other forms may have several detail tables. FormulariosDetalles yields each as
                // REFERENCIA_NOMBRE: for example, REFERENCIA "AB" and NOMBRE "CD" give table
                // AB_CD, joined below to AB_CD_RD.
                RelI = dbConnect.Select("Select CONCAT(REFERENCIA,'_',NOMBRE) AS 'NomTabla',FORMULARIO from FormulariosDetalles where FORMULARIO = '" + EscaparSql(tscbform.Text) + "' ");
                string n = "";
                string p = "";
                for (int i = 0; i < RelI.Rows.Count; i++)
                {
                    n = (string)RelI.Rows[i]["NomTabla"];
                    p = (string)RelI.Rows[i]["FORMULARIO"];
                    // Each subquery keeps only headers with blank ESTADO whose _RD lines match the
                    // form and contain txNuRef's text in NUMERO_DE_REF. Each is limited on its
                    // own, so two tables with limite 10 can yield up to 20 rows.
                    Relacion = Relacion + "(SELECT " +
                        "T1.FC,T1.FCONTABLE,T1.NITCC,T1.NOMBRE, " +
                        " T1.CONSECUTIVO_INTERNO AS 'NUMERO INTERNO CONTABLE',T1.CONSECUTIVO_INTERNO,T1.NUMERO_SISTEMAS,T1.TOTAL,T1.DOC_FORMULARIO, " +
                        "CONCAT(T1.DOC_REFERENCIA,'_',T1.DOC_NOMBRE)  AS 'Tabla', "+
                        "T1.NUMERO_DE_REF, T1.ESTADO  " +
                        "FROM " + n + " T1 " +
                        "INNER JOIN " + n + "_RD T0  " +
                        "ON T0.NUMERO_INTERNO_DOC = T1.CONSECUTIVO_INTERNO " +
                        "WHERE T0.FORMULARIO = '" + EscaparSql(p) + "' AND T0.NUMERO_DE_REF LIKE '%" + EscaparSql(txNuRef.Text) + "%' AND T1.ESTADO = ''  group by T1.CONSECUTIVO_INTERNO " +
                        " ORDER BY T0.FCONTABLE DESC limit 0, " + limite + ") ;";
                }
                Relacion = Relacion.TrimEnd(new char[] { ';' });
                // Each pass of the loop above appends one bracketed SELECT per FormulariosDetalles
                // row; the trailing ';' is trimmed and every inner ';' becomes "union all". When
                // RelI has no rows Relacion stays empty, and Select returns an empty table for it.
                Relacion = Relacion.Replace(";", " union all ");
                tablahis = dbConnect.Select(Relacion);
            }
            // The grid and its navigator share bindingSource1, so both follow one current
            // position.
            this.bindingSource1.DataSource = tablahis;
            this.dataGHisto.DataSource = this.bindingSource1;
            this.BinNavHist.BindingSource = this.bindingSource1;
            // Coloring runs after binding because the grid rows are created from the bound table;
            // the null check covers cells with no ESTADO value.
            foreach (DataGridViewRow row in (IEnumerable)this.dataGHisto.Rows)
            {
                if (this.dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null && this.dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                {
                    this.dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                }
            }
        }

        /// <summary>
        /// Clears the form through eventoCancelar, then loads the document held in _Formulario,
        /// _nombre_tabla and _consecutivo_interno.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick a single shot, even if the load below throws.
            this.myTimer.Stop();
            this.eventoCancelar();
            this.ejecutardentrotimer();
        }

        /// <summary>
        /// Loads the document named by _Formulario, _nombre_tabla and _consecutivo_interno into the
        /// header controls, the history and the line grid. Callers set those fields and
        /// copiaroArrastrar first. The method ends by stopping myTimer and clearing
        /// copiaroArrastrar, so a copy applies to one load only.
        /// </summary>
        private void ejecutardentrotimer()
        {
            var timelap = new Timelap();

            // View mode turns user editing off and selects saved lines. The two branches differ
            // only in RDBInfoPrev, which is enabled for other forms and disabled for the journal
            // form, so a journal entry shows only its saved lines.
            if (!this.copiaroArrastrar)
            {
                this.desabilitar_n_usuario();
                this.BtNuevo.Text = "Nuevo";
                this.BtModificar.Text = "Modificar";


                if (this._Formulario != "REGISTRO DIARIO CONTABILIDAD")
                {
                    this.RDBInfoGuarda.Enabled = true;
                    this.RDBInfoPrev.Enabled = true;
                    this.RDBInfoGuarda.Checked = true;
                    this.RDBInfoPrev.Checked = false;
                    this.CHKsaldoPos.Enabled = true;
                    this.CHKsaldoPos.Checked = false;


                    this.BNdocumento.Enabled = true;
                    this.DGDocumento.Enabled = true;
                    this.ToStripMasDocumento.Visible = false;
                    this.ToStripMenosDocumento.Visible = false;
                    this.customDeleteButton.Visible = false;
                    this.customDeleteButton.Enabled = false;
                    this.RDBInfoGuarda.Checked = true;
                    this.btActualizar.Enabled = true;



                }
                else
                {
                    this.RDBInfoGuarda.Enabled = true;
                    this.RDBInfoPrev.Enabled = false;
                    this.RDBInfoGuarda.Checked = true;
                    this.RDBInfoPrev.Checked = false;
                    this.CHKsaldoPos.Enabled = true;
                    this.CHKsaldoPos.Checked = false;


                    this.BNdocumento.Enabled = true;
                    this.DGDocumento.Enabled = true;
                    this.ToStripMasDocumento.Visible = false;
                    this.ToStripMenosDocumento.Visible = false;
                    this.customDeleteButton.Visible = false;
                    this.customDeleteButton.Enabled = false;
                    this.RDBInfoGuarda.Checked = true;
                    this.btActualizar.Enabled = true;
                }

            }
            else
            {
                // A copy takes its lines only from the copy branch below, so the radios a
                // previous view left ticked are cleared before the view branches run.
                this.RDBInfoGuarda.Checked = false;
                this.RDBInfoPrev.Checked = false;
            }

            #region coalumnas lectura

            // Lines start read-only in every mode; the copy branch of actualizardocmostrar makes
            // them editable again.
            this.CLNunrefTer.ReadOnly = true;
            this.CLNitcc.ReadOnly = true;
            this.CLnombreTer.ReadOnly = true;
            this.CLCuenta.ReadOnly = true;
            this.CLValor.ReadOnly = true;
            this.Cl_c_d.ReadOnly = true;
            this.CLCC.ReadOnly = true;
            this.CLFcon.ReadOnly = true;
            this.CContabilidad.ReadOnly = true;
            this.CLCuentaBan.ReadOnly = true;
            this.CLMetodoPago.ReadOnly = true;
            this.CLtipoPago.ReadOnly = true;
            this.CLnombreCuenta.ReadOnly = true;
            #endregion

            DataTable tablaconsulta = new DataTable();
            var queryTextBox1 = "";
            // The journal header lives in the _DOC table keyed by NUMERO_INTERNO and lacks some
            // columns. Blank text and a constant 0 fill PERSONA_DE_CONTACTO, PREFIJO and
            // CONSECUTIVO_SISTEMAS, so both queries return the same column names.
            if (this._Formulario == "REGISTRO DIARIO CONTABILIDAD")
            {
                queryTextBox1 = " SELECT NITCC, NOMBRE_TER AS 'NOMBRE','' AS 'PERSONA_DE_CONTACTO'," +
                    "NUMERO_DE_REF,NUMERO_INTERNO AS 'CONSECUTIVO_INTERNO','' AS 'PREFIJO', IF(  '' =  '', 0, 0 )  AS 'CONSECUTIVO_SISTEMAS'," +
                    "FC,FCONTABLE,IDCON AS 'ID_con',FORMULARIO AS 'DOC_FORMULARIO',OBS FROM " +
                this._nombre_tabla + "_DOC where  NUMERO_INTERNO = '" + EscaparSql(this._consecutivo_interno) + "' ";
            }
            else
            {
                queryTextBox1 = " SELECT NITCC " +
                  ",       NOMBRE                " +
                  ",       PERSONA_DE_CONTACTO " +
                  ",NUMERO_DE_REF" +
                  ",CONSECUTIVO_INTERNO" +
                  "                    ,PREFIJO" +
                  "                                    ,CONSECUTIVO_SISTEMAS " +
                  ",FC,FCONTABLE,ID_con" +
                  "            ,DOC_FORMULARIO" +
                  "                    FROM " +
                  this._nombre_tabla + " where  CONSECUTIVO_INTERNO = '" + EscaparSql(this._consecutivo_interno) + "' ";
            }
            tablaconsulta = dbConnect.Select(queryTextBox1);
            // Each row overwrites the fields, so with several matches the last one wins, and with
            // none the fields keep the previous document's values. The direct casts throw if a
            // column holds NULL.
            for (int i = 0; i < tablaconsulta.Rows.Count; i++)
            {
                this._idcon = (string)tablaconsulta.Rows[i]["ID_con"];
                this._consecutivo_interno = (string)tablaconsulta.Rows[i]["CONSECUTIVO_INTERNO"];
                this._consecutivo_sistemas = (string)tablaconsulta.Rows[i]["PREFIJO"];
                // CONSECUTIVO_SISTEMAS is read as int only for other forms; for the journal form
                // the constant column is not read and the number is set to 0.
                if (this._Formulario != "REGISTRO DIARIO CONTABILIDAD")
                {
                    this._num_sistemas = (int)tablaconsulta.Rows[i]["CONSECUTIVO_SISTEMAS"];
                }
                else
                {
                    this._num_sistemas = 0;
                }
                // _Formulario is replaced by the stored DOC_FORMULARIO, so the OBS test below and
                // every later step use the database value.
                this._Formulario = (string)tablaconsulta.Rows[i]["DOC_FORMULARIO"];
                this._nun_ref = (string)tablaconsulta.Rows[i]["NUMERO_DE_REF"];
                this._NITCC = (string)tablaconsulta.Rows[i]["NITCC"];
                this._nombre = (string)tablaconsulta.Rows[i]["NOMBRE"];
                this._PC = (string)tablaconsulta.Rows[i]["PERSONA_DE_CONTACTO"];
                this._fcontable = (DateTime)tablaconsulta.Rows[i]["FCONTABLE"];
                this._fc = (DateTime)tablaconsulta.Rows[i]["FC"];


                // Only the journal query selects OBS; for other forms _COMEN keeps its earlier
                // value.
                if (this._Formulario == "REGISTRO DIARIO CONTABILIDAD")
                {
                    this._COMEN = (string)tablaconsulta.Rows[i]["OBS"];
                }


            }
            this.tscbform.Text = this._Formulario;
            this.txNITCC.Text = this._NITCC;
            this.txNombre.Text = this._nombre;
            this.txPerContac.Text = this._PC;
            this.txNuRef.Text = this._nun_ref;
            this.txnunDoc.Text = this._consecutivo_interno;
            // The prefix is appended to CbConseSis's items on every load and then selected.
            this.CbConseSis.Items.Add(this._consecutivo_sistemas);
            this.CbConseSis.Text = this._consecutivo_sistemas;
            this.txNumSis.Text = this._num_sistemas.ToString();
            // Dates go into the pickers as text in yyyy-MM-dd HH:mm:ss form; DtFeCont.Text is
            // later passed to the preview procedures.
            this.DtFeCont.Text = _fcontable.ToString("yyyy-MM-dd HH:mm:ss");
            this.DtFC.Text = _fc.ToString("yyyy-MM-dd HH:mm:ss");
            this.IDresultado = this._idcon;
            this.txComentarios.Text = this._COMEN;
            cargarHistorial();
            // actualizardocmostrar must run before copiaroArrastrar is cleared below, since it
            // checks that flag to build a copy.
            this.actualizardocmostrar();

            this.myTimer.Stop();
            this.copiaroArrastrar = false;
        }



        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            this.cargarHistorial();
        }

        private void BtContable_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the selected history row for viewing. It clears the copy flag, stores the row's
        /// form, table and internal number for ejecutardentrotimer, loads the document and switches
        /// to the first tab. With an empty history, only the progress bar and label are reset.
        /// </summary>
        private void BtArrastarHist_Click(object sender, EventArgs e)
        {
            this.copiaroArrastrar = false;
            if (dataGHisto.RowCount != 0)
            {


                this._Formulario = this.dataGHisto.Rows[this.dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                // For the journal form, Tabla is the constant CONT_RD; for other forms it is
                // DOC_REFERENCIA and DOC_NOMBRE joined by '_'.
                this._nombre_tabla = this.dataGHisto.Rows[this.dataGHisto.CurrentCell.RowIndex].Cells["Tabla"].Value.ToString().ToString();
                this._consecutivo_interno = this.dataGHisto.Rows[this.dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();

                this.ejecutardentrotimer();
                tabControl1.SelectedIndex = 0;


            }
            // The progress bar and label are reset whether or not a row was loaded.
            toolStripProgressBar1.Value = 0;
            labelbar.Text = "......";

        }


        /// <summary>
        /// Follows the same selection path as the drag button but sets copiaroArrastrar true. The
        /// load therefore ends in creation mode, with the source's lines in the grid and BtGuardar
        /// enabled.
        /// </summary>
        private void btCopiar_Click(object sender, EventArgs e)
        {

            this.copiaroArrastrar = true;
            if (dataGHisto.RowCount != 0) {
                this._Formulario = this.dataGHisto.Rows[this.dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                this._nombre_tabla = this.dataGHisto.Rows[this.dataGHisto.CurrentCell.RowIndex].Cells["Tabla"].Value.ToString().ToString();
                this._consecutivo_interno = this.dataGHisto.Rows[this.dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                this.ejecutardentrotimer();
                tabControl1.SelectedIndex = 0;

            } 
            toolStripProgressBar1.Value = 0;
            labelbar.Text = "......";


        }
        /// <summary>
        /// Refills the line grid for the loaded document. Both grids are cleared and rebound, and
        /// the six total boxes reset to "0.0". Rows then come from saved lines, a preview procedure
        /// or a copy, as RDBInfoGuarda, RDBInfoPrev and copiaroArrastrar decide. SumarTotales runs
        /// at the end in every case.
        /// </summary>
        private void actualizardocmostrar()
        {
            this.BSdocumento.Clear();
            this.DGDocumento.DataSource = BSdocumento;
            this.BNdocumento.BindingSource = this.BSdocumento;

            this.BSRelacion.Clear();
            this.DGRelacion.DataSource = BSRelacion;
            this.BNRelacion.BindingSource = this.BSRelacion;


            this.txCfiscal.Text = "0.0";
            this.txDfiscal.Text = "0.0";

            this.txDniff.Text = "0.0";
            this.txCniff.Text = "0.0";

            this.txTotalniff.Text = "0.0";
            this.txTotalfical.Text = "0.0";




            string queryTextBox1 = "";
            if (this.RDBInfoGuarda.Checked)
            {
                // Saved lines of another form sit in its _RD table, matched by document number,
                // table name and the composed system number: prefix "AB" and number 15 give
                // CONSECUTIVO_SISTEMA 'AB-15'. The account name comes from PUC: NOMBRE when
                // CONTABILIDAD is 'F', otherwise NOMBRE_NIFF.
                if (this._Formulario != "REGISTRO DIARIO CONTABILIDAD")
                {
                    queryTextBox1 = "select " +
                         "T0.ID," +
                         "T0.NOMBRE," +
                         "T0.REFERENCIA," +
                         "T0.FORMULARIO," +

                         "T0.CUENTA_CONTABLE," +
                         "T0.CRE_DEB," +
                         "T0.TIPO_CONTABILIZACION," +
                         "T0.COLECCION," +
                         "T0.VALOR," +
                         "T0.VALOR_CONTRAER," +
                         "T0.CC as 'CENTRO_COSTO'," +
                         "T0.CONTABILIDAD," +
                         "T0.IDCON as 'IDCON'," +

                         "T0.NUMERO_INTERNO_DOC," +
                         "T0.NOMBRE_TABLA," +
                         "T0.CONSECUTIVO_SISTEMA," +
                         "T0.NUMERO_DE_REF," +

                         "T0.NITCC," +
                         "T0.NOMBRE_TER," +
                         "T0.CUENTA_BANCARIA," +
                         "T0.METODO_PAGO," +
                         "T0.TIPO_PAGO," +
                         "T0.FC," +
                         "T0.FCONTABLE," +
                         "T0.NUMERO_INTERNO," +

                         "T0.OBS," +
                         "T0.ESTADO," +
                         "T0.USUARIO_SISTEMA," +

                         "( if(T0.CONTABILIDAD = 'F'," +
                         "(select T1.NOMBRE " +
                         "FROM PUC T1 " +
                         "WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1)," +
                         "(select T1.NOMBRE_NIFF" +
                         " FROM PUC T1 " +
                         "WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1))) AS 'NOMBRE_CUENTA' " +

                         " from " + this._nombre_tabla + "_RD T0 " +
                         "WHERE " +
                         "T0.NUMERO_INTERNO_DOC = '" + EscaparSql(this._consecutivo_interno) + "' " +
                         "and  T0.NOMBRE_TABLA = '" + EscaparSql(this._nombre_tabla) + "' " +
                         "and T0.CONSECUTIVO_SISTEMA = '" + EscaparSql(this._consecutivo_sistemas) + "-" + this._num_sistemas.ToString() + "' " +
                         "  order by  T0.CUENTA_CONTABLE asc ";
                }
                else
                {
                    // Journal lines are read straight from the history's table by NUMERO_INTERNO,
                    // and only those whose CONSECUTIVO_SISTEMA is 'Manual'.
                    queryTextBox1 = "select " +
                         "T0.ID," +
                         "T0.NOMBRE," +
                         "T0.REFERENCIA," +

                         "T0.FORMULARIO," +

                         "T0.CUENTA_CONTABLE," +
                         "T0.CRE_DEB," +
                         "T0.TIPO_CONTABILIZACION," +
                         "T0.COLECCION," +
                         "T0.VALOR," +
                         "T0.VALOR_CONTRAER," +
                         "T0.CC as 'CENTRO_COSTO'," +
                         "T0.CONTABILIDAD," +
                         "T0.IDCON as 'IDCON'," +

                         "T0.NUMERO_INTERNO_DOC," +
                         "T0.NOMBRE_TABLA," +
                         "T0.CONSECUTIVO_SISTEMA," +
                         "T0.NUMERO_DE_REF," +

                         "T0.NITCC," +
                         "T0.NOMBRE_TER," +
                         "T0.CUENTA_BANCARIA," +
                         "T0.METODO_PAGO," +
                         "T0.TIPO_PAGO," +
                         "T0.FC," +
                         "T0.FCONTABLE," +
                         "T0.NUMERO_INTERNO," +

                         "T0.OBS," +
                         "T0.ESTADO," +
                         "T0.USUARIO_SISTEMA," +

                         "( if(T0.CONTABILIDAD = 'F'," +
                         "(select T1.NOMBRE " +
                         "FROM PUC T1 " +
                         "WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1)," +
                         "(select T1.NOMBRE_NIFF" +
                         " FROM PUC T1 " +
                         "WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1))) AS 'NOMBRE_CUENTA' " +

                    " from " + this._nombre_tabla + "    T0 " +
                    "WHERE " +
                    "T0.NUMERO_INTERNO     = '" + EscaparSql(this._consecutivo_interno) + "' " +
                    "and  T0.NOMBRE_TABLA = '" + EscaparSql(this._nombre_tabla) + "' " +
                    "and T0.CONSECUTIVO_SISTEMA = 'Manual' " +
                    "  order by  T0.CUENTA_CONTABLE asc ";
                }
                this.adiconarDG(queryTextBox1);
            }
            if (this.RDBInfoPrev.Checked)
            {
                // The procedure is chosen by form name and the first match wins, so a name
                // containing PAGOS goes to MOD_PAGOS1 even if it also contains RECONCILIACION.
                // Every call passes the same thirteen arguments, three of them blank; the date and
                // system prefix come from the controls, the rest from the fields.
                if (this._Formulario.Contains("PAGOS") || this._Formulario == "ANTICIPOS PROVEEDORES" || this._Formulario == "ANTICIPOS CLIENTES")
                {
                    queryTextBox1 = "call VERIFICAR_REGISTRO_DIARIO_RESUMIDO_MOD_PAGOS1('" + EscaparSql(this.DtFeCont.Text) + "', '" + EscaparSql(this.IDresultado) + "', '" + EscaparSql(this._consecutivo_interno) + "', '" + EscaparSql(this.CbConseSis.Text) + "', '" + EscaparSql(this._Formulario) + "', '" + EscaparSql(this._nombre_tabla) + "', '" + EscaparSql(this._nun_ref) + "', '" + EscaparSql(this._NITCC) + "', '" + EscaparSql(this._nombre) + "','','','','" + EscaparSql(this._CentroC) + "')";
                }
                else if (_Formulario.Contains("RECONCILIACION") || _Formulario.Contains("RECONCIALICION")) {
                    queryTextBox1 = "call VERIFICAR_REGISTRO_DIARIO_RESUMIDO_MOD_PAGOS('" + EscaparSql(this.DtFeCont.Text) + "', '" + EscaparSql(this.IDresultado) + "', '" + EscaparSql(this._consecutivo_interno) + "', '" + EscaparSql(this.CbConseSis.Text) + "', '" + EscaparSql(this._Formulario) + "', '" + EscaparSql(this._nombre_tabla) + "', '" + EscaparSql(this._nun_ref) + "', '" + EscaparSql(this._NITCC) + "', '" + EscaparSql(this._nombre) + "','','','','" + EscaparSql(this._CentroC) + "')";

                }else if (this._Formulario == "DEPOSITOS Y TRASLADOS CAJA")
                {
                    queryTextBox1 = "call VERIFICAR_REGISTRO_DIARIO_RESUMIDO_MOD_TF('" + EscaparSql(this.DtFeCont.Text) + "', '" + EscaparSql(this.IDresultado) + "', '" + EscaparSql(this._consecutivo_interno) + "', '" + EscaparSql(this.CbConseSis.Text) + "', '" + EscaparSql(this._Formulario) + "', '" + EscaparSql(this._nombre_tabla) + "', '" + EscaparSql(this._nun_ref) + "', '" + EscaparSql(this._NITCC) + "', '" + EscaparSql(this._nombre) + "','','','','" + EscaparSql(this._CentroC) + "')";
                }
                else if (this._Formulario == "LEGALIZACIONES")
                {
                    queryTextBox1 = "call VERIFICAR_REGISTRO_DIARIO_RESUMIDO_MOD_LEG('" + EscaparSql(this.DtFeCont.Text) + "', '" + EscaparSql(this.IDresultado) + "', '" + EscaparSql(this._consecutivo_interno) + "', '" + EscaparSql(this.CbConseSis.Text) + "', '" + EscaparSql(this._Formulario) + "', '" + EscaparSql(this._nombre_tabla) + "', '" + EscaparSql(this._nun_ref) + "', '" + EscaparSql(this._NITCC) + "', '" + EscaparSql(this._nombre) + "','','','','" + EscaparSql(this._CentroC) + "')";
                }
                else
                {
                    queryTextBox1 = "call VERIFICAR_REGISTRO_DIARIO_RESUMIDO_MOD('" + EscaparSql(this.DtFeCont.Text) + "', '" + EscaparSql(this.IDresultado) + "', '" + EscaparSql(this._consecutivo_interno) + "', '" + EscaparSql(this.CbConseSis.Text) + "', '" + EscaparSql(this._Formulario) + "', '" + EscaparSql(this._nombre_tabla) + "', '" + EscaparSql(this._nun_ref) + "', '" + EscaparSql(this._NITCC) + "', '" + EscaparSql(this._nombre) + "','','','','" + EscaparSql(this._CentroC) + "')";
                }
                this.adiconarDG(queryTextBox1);
            }

            // The copy branch runs with both radio buttons cleared at the top, so the view
            // branches above have added no lines.
            if (this.copiaroArrastrar == true)
            {
                // A copy reads the same tables as the saved view; for other forms, NUMERO_DE_REF
                // must also equal the loaded reference.
                if (this._Formulario != "REGISTRO DIARIO CONTABILIDAD")
                {
                    queryTextBox1 = "select " +
                         "T0.ID," +
                         "T0.NOMBRE," +
                         "T0.REFERENCIA," +
                         "T0.FORMULARIO," +

                         "T0.CUENTA_CONTABLE," +
                         "T0.CRE_DEB," +
                         "T0.TIPO_CONTABILIZACION," +
                         "T0.COLECCION," +
                         "T0.VALOR," +
                         "T0.VALOR_CONTRAER," +
                         "T0.CC as 'CENTRO_COSTO'," +
                         "T0.CONTABILIDAD," +
                         "T0.IDCON as 'IDCON'," +

                         "T0.NUMERO_INTERNO_DOC," +
                         "T0.NOMBRE_TABLA," +
                         "T0.CONSECUTIVO_SISTEMA," +
                         "T0.NUMERO_DE_REF," +

                         "T0.NITCC," +
                         "T0.NOMBRE_TER," +
                         "T0.CUENTA_BANCARIA," +
                         "T0.METODO_PAGO," +
                         "T0.TIPO_PAGO," +
                         "T0.FC," +
                         "T0.FCONTABLE," +
                         "T0.NUMERO_INTERNO," +

                         "T0.OBS," +
                         "T0.ESTADO," +
                         "T0.USUARIO_SISTEMA," +

                         "( if(T0.CONTABILIDAD = 'F'," +
                         "(select T1.NOMBRE " +
                         "FROM PUC T1 " +
                         "WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1)," +
                         "(select T1.NOMBRE_NIFF" +
                         " FROM PUC T1 " +
                         "WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1))) AS 'NOMBRE_CUENTA' " +

                         " from " + this._nombre_tabla + "_RD T0 " +
                         "WHERE " +
                         "T0.NUMERO_INTERNO_DOC = '" + EscaparSql(this._consecutivo_interno) + "' " +
                         "and  T0.NOMBRE_TABLA = '" + EscaparSql(this._nombre_tabla) + "' " +
                         "and T0.CONSECUTIVO_SISTEMA = '" + EscaparSql(this._consecutivo_sistemas) + "-" + this._num_sistemas.ToString() + "' " +
                         "and  T0.NUMERO_DE_REF = '" + EscaparSql(this._nun_ref) + "' " +
                         "  order by  T0.CUENTA_CONTABLE asc ";
                }
                else
                {
                    queryTextBox1 = "select " +
                         "T0.ID," +
                         "T0.NOMBRE," +
                         "T0.REFERENCIA," +

                         "T0.FORMULARIO," +

                         "T0.CUENTA_CONTABLE," +
                         "T0.CRE_DEB," +
                         "T0.TIPO_CONTABILIZACION," +
                         "T0.COLECCION," +
                         "T0.VALOR," +
                         "T0.VALOR_CONTRAER," +
                         "T0.CC as 'CENTRO_COSTO'," +
                         "T0.CONTABILIDAD," +
                         "T0.IDCON as 'IDCON'," +

                         "T0.NUMERO_INTERNO_DOC," +
                         "T0.NOMBRE_TABLA," +
                         "T0.CONSECUTIVO_SISTEMA," +
                         "T0.NUMERO_DE_REF," +

                         "T0.NITCC," +
                         "T0.NOMBRE_TER," +
                         "T0.CUENTA_BANCARIA," +
                         "T0.METODO_PAGO," +
                         "T0.TIPO_PAGO," +
                         "T0.FC," +
                         "T0.FCONTABLE," +
                         "T0.NUMERO_INTERNO," +

                         "T0.OBS," +
                         "T0.ESTADO," +
                         "T0.USUARIO_SISTEMA," +

                         "( if(T0.CONTABILIDAD = 'F'," +
                         "(select T1.NOMBRE " +
                         "FROM PUC T1 " +
                         "WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1)," +
                         "(select T1.NOMBRE_NIFF" +
                         " FROM PUC T1 " +
                         "WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1))) AS 'NOMBRE_CUENTA' " +

                    " from " + this._nombre_tabla + " T0 " +
                    "WHERE " +
                    "T0.NUMERO_INTERNO = '" + EscaparSql(this._consecutivo_interno) + "' " +
                    "and  T0.NOMBRE_TABLA = '" + EscaparSql(this._nombre_tabla) + "' " +
                    "and T0.CONSECUTIVO_SISTEMA = 'Manual' " +
                    "  order by  T0.CUENTA_CONTABLE asc ";
                }
                this.adiconarDG(queryTextBox1);
                // bn1 true with bm1 false is the creation state. With these values only the first
                // of the three visibility checks below applies: the add and remove row buttons are
                // shown and customDeleteButton is hidden.
                this.bn1 = true;
                this.bm1 = false;
                this.habilitar_n_usuario();
                // The window title takes the first cell of InfotablaDoc followed by " Creacion".
                this.Text = this.InfotablaDoc[0, 0] + " Creacion";
                this.BtNuevo.Text = "(NUEVO)";
                this.BtNuevo.Enabled = false;
                this.BtModificar.Enabled = false;
                this.BtGuardar.Enabled = true;



                // Both radios are disabled and cleared, so the user cannot switch to saved or
                // preview lines while the copy is open.
                this.RDBInfoGuarda.Enabled = false;
                this.RDBInfoPrev.Enabled = false;
                this.RDBInfoGuarda.Checked = false;
                this.RDBInfoPrev.Checked = false;
                this.CHKsaldoPos.Enabled = false;
                this.CHKsaldoPos.Checked = false;


                this.btActualizar.Enabled = true;

                this.BNdocumento.Enabled = true;
                this.DGDocumento.Enabled = true;

                if ((this.bn1 & !this.bm1))
                {
                    this.ToStripMasDocumento.Visible = true;

                    this.ToStripMenosDocumento.Visible = true;
                    this.customDeleteButton.Visible = false;
                    this.customDeleteButton.Enabled = false;


                }
                if ((!this.bn1 & this.bm1))
                {
                    this.ToStripMasDocumento.Visible = true;

                    this.ToStripMenosDocumento.Visible = false;
                    this.customDeleteButton.Visible = true;
                    this.customDeleteButton.Enabled = true;
                }
                if ((!this.bn1 & !this.bm1))
                {
                    this.ToStripMasDocumento.Visible = false;

                    this.ToStripMenosDocumento.Visible = false;
                    this.customDeleteButton.Visible = false;
                    this.customDeleteButton.Enabled = false;

                }

                // btActualizar, enabled a few lines above, ends disabled during a copy.
                this.btActualizar.Enabled = false;


                // Every line column becomes editable except the account name.
                this.CLNunrefTer.ReadOnly = false;
                this.CLNitcc.ReadOnly = false;
                this.CLnombreTer.ReadOnly = false;
                this.CLCuenta.ReadOnly = false;
                this.Cl_c_d.ReadOnly = false;
                this.CLValor.ReadOnly = false;
                this.CLCC.ReadOnly = false;
                this.CLFcon.ReadOnly = false;
                this.CContabilidad.ReadOnly = false;
                this.CLCuentaBan.ReadOnly = false;
                this.CLMetodoPago.ReadOnly = false;
                this.CLtipoPago.ReadOnly = false;
                this.CLnombreCuenta.ReadOnly = true;

                this.CargarConsecutivoDI();
            }
            // Totals are summed after every load, whether view, preview or copy.
            this.SumarTotales();
        }



        private void Btrestablecer_Click(object sender, EventArgs e)
        {
        }

        private void BtEliminar_Click(object sender, EventArgs e)
        {
        }

        private void DGDocumento_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// While modifying (bm1 set, bn1 clear), deleting a line is cancelled; instead the current
        /// row is painted magenta and its CLMeotodoEjecucion cell set to "Modificar". In creation
        /// the row is removed normally. The row changed is the current cell's, not e.Row.
        /// </summary>
        private void DGDocumento_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if ((!this.bn1 & this.bm1))
            {
                e.Cancel = true;
                this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Magenta;
                this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";

            }
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted MySQL literal with
        /// MySqlHelper.EscapeString: null gives an empty string, and other objects go through
        /// ToString first. It adds no quotes; callers write them around the result.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
