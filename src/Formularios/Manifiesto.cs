/*
 * Shows one document row from the table named in _nombre_tabla, lets the user maintain the phones
 * and addresses filed under that row's reference number, and can mark the row's delivery manifest
 * on or off. Load runs in a set order: cargaInfo reads the row and fills the header boxes, the two
 * grids are then queried by the reference it set, and saldosTesoreriaDoc builds a balance table
 * from treasury detail tables matched on the header values. Paired flags switch the "+" buttons
 * between insert and update after a grid row is clicked. Enabling the manifest writes the phone
 * and delivery-address text built from the grids into the document row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class Manifiesto : Form
    {

        /// <summary>
        /// Set by the caller before the form loads; cargaInfo copies it into DtFeCont.
        /// </summary>
        public string _fcontable = "";
        public string _idcon = "";
        /// <summary>
        /// The caller sets this and _Formulario as the lookup key for cargaInfo, which then
        /// overwrites both with the values read from the matched row.
        /// </summary>
        public string _consecutivo_interno = "";
        public string _consecutivo_sistemas = "";
        public int _num_sistemas = 0;
        public string _Formulario = "";
        /// <summary>
        /// Inserted as the table name in the cargaInfo SELECT and in the manifest UPDATE;
        /// saldosTesoreriaDoc compares it as a string value against OP_NOMBRETABLA.
        /// </summary>
        public string _nombre_tabla = "";
        public string _nun_ref = "";
        public string _NITCC = "";
        public string _nombre = "";
        public string _mp = "";
        public string _tp = "";
        public string _cban = "";
        public string _CentroC = "";
        public string _PC = "";
        /// <summary>
        /// Receives _idcon at the end of cargaInfo.
        /// </summary>
        string IDresultado = "";
        private string _total = "";

        /// <summary>
        /// Select returns a DataTable. The handlers here treat a "1" returned by Insert or Update
        /// as success and show any other returned string as an error message.
        /// </summary>
        private Qualenix.DBconMysql dbConnect;
        VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// Backs the balance grid. Its Tipo and Valor columns are added once in Manifiesto_Load,
        /// and saldosTesoreriaDoc only clears its rows.
        /// </summary>
        DataTable TB_Doc_Tercero = new DataTable();

        /// <summary>
        /// Phone edit state. Both flags start false, and that state takes the insert path. A grid
        /// click sets btn1 false and btm1 true, which selects update and allows delete. A reset or
        /// a successful write sets btn1 true and btm1 false.
        /// </summary>
        Boolean btn1 = false;
        Boolean btm1 = false;

        /// <summary>
        /// Address edit state. It follows the same rules as btn1/btm1, driven by DGDir clicks and
        /// the address buttons.
        /// </summary>
        Boolean bdn1 = false;
        Boolean bdm1 = false;
        /// <summary>
        /// Filled by saldosTesoreriaDoc. DocTotalAbonos ends up holding the computed balance, not
        /// the document total.
        /// </summary>
        double DocReconciliaciones = 0;
        double DocPagosEfectuados = 0;
        double DocPagosRecibidos = 0;
        double DocTotalAbonos = 0;

        /// <summary>
        /// NUMERO_SISTEMAS of the loaded row. It is part of the manifest UPDATE's WHERE clause and
        /// appears in the confirmation messages.
        /// </summary>
        string Numerorealsistemas = "";
        /// <summary>
        /// Built by recuperarTelefonos and recuperarDirecciones just before the manifest UPDATE
        /// writes them.
        /// </summary>
        string telefonos_Campo = "";
        string Direccion_Campo = "";
        /// <summary>
        /// Shown in textBox1 only when the row's manifiesto column is "OK".
        /// </summary>
        string Obs_manifiesrto = "";

        public Manifiesto()
        {
            InitializeComponent();

            // The connection object is created once per form and shared by every query below.
            dbConnect = new Qualenix.DBconMysql();

        }

        /// <summary>
        /// The order of calls matters. cargarTablaTel and cargarTablaDir filter by txNumRef.Text,
        /// and saldosTesoreriaDoc reads txNumInterno, CbConseSis and txNumSis. cargaInfo sets all
        /// of these, so it has to run first.
        /// </summary>
        private void Manifiesto_Load(object sender, EventArgs e)
        {
         
            // A custom format makes DtFeCont.Text give "yyyy-MM-dd HH:mm:ss", and that text is
            // written unchanged into FENTREGA.
            DtFeCont.Format = DateTimePickerFormat.Custom;
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";

            cargaInfo();
            cargarTablaTel(true);
            cargarTablaDir(true);

            // The columns must exist before saldosTesoreriaDoc writes fila["Tipo"] and
            // fila["Valor"]. Adding them here keeps a later refresh from adding them again.
            TB_Doc_Tercero.Columns.Add("Tipo");
            TB_Doc_Tercero.Columns.Add("Valor");

            saldosTesoreriaDoc();




        }
        /// <summary>
        /// Reads the document row and copies its values into the fields and header controls.
        /// Nothing here checks whether a row was found.
        /// </summary>
        private void cargaInfo()
        {
            DataTable resultado = new DataTable();
          
            string consulta;
            // The key values are escaped and quoted. The table name is concatenated as given.
            consulta = " SELECT FC,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,CONSECUTIVO_INTERNO,PREFIJO,CONSECUTIVO_SISTEMAS,FC,FCONTABLE,ID_con,DOC_FORMULARIO,TOTAL,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,NUMERO_SISTEMAS " +
                        " FROM " + _nombre_tabla + " where  CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(_consecutivo_interno) + "' and DOC_FORMULARIO = '" + MySqlHelper.EscapeString(_Formulario) + "' ";
         
            resultado = dbConnect.Select(consulta);

            string checked_campo = "";
            string manifiesto_campo = "";


            // If several rows match, the last one wins. If none match, the fields keep their
            // previous values and both checkboxes end up unchecked. The direct casts need string
            // columns, an int CONSECUTIVO_SISTEMAS and a DateTime FC; a DBNull value throws
            // InvalidCastException.
            for (int Fila = 0; Fila <resultado.Rows.Count; Fila++) {                                         

                _idcon = (string)resultado.Rows[Fila]["ID_con"];                
                _consecutivo_interno = (string)resultado.Rows[Fila]["CONSECUTIVO_INTERNO"];
                _consecutivo_sistemas =(string)resultado.Rows[Fila]["PREFIJO"];
                // The PREFIJO column goes into _consecutivo_sistemas, and CONSECUTIVO_SISTEMAS is
                // the numeric part shown in txNumSis.
                _num_sistemas = (int) resultado.Rows[Fila]["CONSECUTIVO_SISTEMAS"];
                _Formulario = (string)resultado.Rows[Fila]["DOC_FORMULARIO"];
               

                _nun_ref = (string)resultado.Rows[Fila]["NUMERO_DE_REF"];
                _NITCC = (string)resultado.Rows[Fila]["NITCC"];
                _nombre = (string)resultado.Rows[Fila]["NOMBRE"];
                _PC = (string)resultado.Rows[Fila]["PERSONA_DE_CONTACTO"];
                _total = (string)resultado.Rows[Fila]["TOTAL"];


                checked_campo = (string)resultado.Rows[Fila]["e_s_p"];
                manifiesto_campo = (string)resultado.Rows[Fila]["manifiesto"];
                Numerorealsistemas = (string)resultado.Rows[Fila]["NUMERO_SISTEMAS"];

                Obs_manifiesrto = (string)resultado.Rows[Fila]["obs_mani"];

                // FC is shown with Convert.ToString, so the text follows the current culture's
                // date format.
                textBox2.Text = Convert.ToString((DateTime)resultado.Rows[Fila]["FC"]);


               
            }

            // Only the exact text "OK" checks the box. Any other value, including an empty string,
            // clears it.
            if (checked_campo == "OK")
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }
            if (manifiesto_campo == "OK")
            {
                checkBox2.Checked = true;
                textBox1.Text = Obs_manifiesrto;
            }
            else
            {
                checkBox2.Checked = false;
            }


            txNITCC.Text = _NITCC;
            txNumInterno.Text = _consecutivo_interno;
            txNombre.Text = _nombre;
            txPerContac.Text = _PC;
            // The reference goes into both txNumRef and the navigator labels. The insert buttons
            // later compare tooltel and tooldir with txNumRef before writing.
            tooltel.Text = txNumRef.Text = _nun_ref;
            tooldir.Text = _nun_ref;

            // CbConseSis is a DropDownList, so its Text can only select an existing item. The
            // prefix is added as an item first for that reason.
            CbConseSis.Items.Add(_consecutivo_sistemas);
            CbConseSis.Text = _consecutivo_sistemas;
            txNumSis.Text = _num_sistemas.ToString();

            // Setting Text makes the picker parse _fcontable into its value.
            DtFeCont.Text = _fcontable;

            IDresultado = _idcon;




        }

       

        /// <summary>
        /// In edit mode (btn1 false, btm1 true) the row in lbIDtel is updated. Otherwise a new
        /// phone is inserted, but only when tooltel still equals txNumRef. A grid click copies the
        /// clicked row's reference into tooltel, so a mismatch means the grid and the header
        /// disagree.
        /// </summary>
        private void btAgregarTel_Click(object sender, EventArgs e)
        {
                txIngresoTel.Text.Trim();
                // The literal "ID" is treated as "no document loaded" and blocks both insert and
                // update.
                if (txNumInterno.Text != "ID")
                {
                    if (btn1 == false && btm1 == true)
                    {
                        ModificarTablasTel();
                    }
                    else
                    {
                        if (txNumRef.Text == tooltel.Text)
                            IngresarTablasTel();
                        else
                            MessageBox.Show("Ha ocurrido un error porfavor recargue el Tercero/Contacto");
                    }
                }
                else
                    MessageBox.Show("Escoja al tercero antes de agregar o modificar");
        }

        /// <summary>
        /// Same insert/update choice as btAgregarTel_Click, using bdn1/bdm1, lbIDdir and tooldir.
        /// </summary>
        private void btAgregarDir_Click(object sender, EventArgs e)
        {
                txIngresoDir.Text.Trim();
                if (txNumInterno.Text != "ID")
                {
                    if (bdn1 == false && bdm1 == true)
                    {
                        ModificarTablasDir();
                    }
                    else
                    {
                        if (txNumRef.Text == tooldir.Text)
                            IngresarTablasDir();
                        else
                            MessageBox.Show("Ha ocurrido un error porfavor recargue el Tercero/Contacto");
                    }
                }
                else
                    MessageBox.Show("Escoja al tercero antes de agregar o modificar");
        }

        /// <summary>
        /// Delete is allowed only in edit mode and with a non-empty phone box, so a grid row must
        /// have been clicked since the last reset.
        /// </summary>
        private void btmenoTEl_Click(object sender, EventArgs e)
        {
            txIngresoTel.Text.Trim();
            if (txNumInterno.Text != "ID")
            {
                if (btn1 == false && btm1 == true && txIngresoTel.Text != "")
                {
                    EliminarTablasTel();
                }
                else
                    MessageBox.Show("Seleccione el telefono Antes de proceder");
            }
            else
                MessageBox.Show("Seleccione el telefono Antes de proceder");
        }

        /// <summary>
        /// Same rule as the phone delete: edit mode plus a non-empty address box.
        /// </summary>
        private void btmenoDir_Click(object sender, EventArgs e)
        {
            txIngresoDir.Text.Trim();
            if (txNumInterno.Text != "ID")
            {
                if (bdn1 == false && bdm1 == true && txIngresoDir.Text != "")
                {
                    EliminarTablasDir();
                }
                else
                    MessageBox.Show("Seleccione el telefono Antes de proceder");
            }
            else
                MessageBox.Show("Seleccione el telefono Antes de proceder");
        }
        /// <summary>
        /// Clears the phone inputs and puts the phone buttons back into new-entry mode. lbIDtel
        /// keeps the last clicked ID, but no path uses it until a grid click sets edit mode again.
        /// </summary>
        private void btDeftel_Click(object sender, EventArgs e)
        {
            btAgregarTel.Text = "+";
            btn1 = true;
            btm1 = false;
            cbClaseTel.Text = "No Definido";
            txIngresoTel.Text = "";
        }

        private void btDefDir_Click(object sender, EventArgs e)
        {
            btAgregarDir.Text = "+";
            bdn1 = true;
            bdm1 = false;
            cbClaseDir.Text = "No Definido";
            txIngresoDir.Text = "";
        }
        /// <summary>
        /// Rebuilds the balance grid from the payment tables that reference this document, then
        /// adds summary rows. The table's columns must already exist; Manifiesto_Load adds them.
        /// </summary>
        private void saldosTesoreriaDoc()
        {
            TB_Doc_Tercero.Clear();
            DataTable res = new DataTable();
            string numInterno = MySqlHelper.EscapeString(txNumInterno.Text);
            // Matches OP_NUMEROSISTEMA as prefix, hyphen and number. For example, prefix "ABC" and
            // number 120 give "ABC-120".
            string numSistema = MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text);
            string formulario = MySqlHelper.EscapeString(_Formulario);
            string nombreTabla = MySqlHelper.EscapeString(_nombre_tabla);
            // Eight SELECTs joined by UNION ALL. Each one sums OP_VALORABONO after removing commas
            // and casts it to decimal, and IFNULL turns "no match" into 0. That gives one row per
            // category every time. Voided documents are excluded: the two
            // reconciliation-of-advance branches check ESTADO on the header table T1, and the
            // others check it on the detail table T0.
            string consulta = "" +
                "\r\n\r\n select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                "         where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + formulario + "' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                " UNION ALL " +
                "select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                "                where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + formulario + "' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                " UNION ALL " +
                "select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                "  where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + formulario + "' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T1.ESTADO = 'ANULADA' " +
                " UNION ALL " +
                "select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                " where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + formulario + "' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                " UNION ALL " +
                "select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                "        where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + formulario + "' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                " UNION ALL " +
                "select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                "                 where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + formulario + "' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                " UNION ALL " +
                "select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                "   where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + formulario + "' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T1.ESTADO = 'ANULADA' " +
                " UNION ALL " +
                "select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                "where T0.OP_NUMEROINTERNO = '" + numInterno + "' and T0.OP_NUMEROSISTEMA = '" + numSistema + "' and T0.OP_TIPODOCUMENTO =  '" + formulario + "' and T0.OP_NOMBRETABLA = '" + nombreTabla + "' and not  T0.ESTADO = 'ANULADA' ";

            res = dbConnect.Select(consulta);
            string valorCampo;
            for (int i = 0; i < res.Rows.Count; i++)
            {
                DataRow fila = TB_Doc_Tercero.NewRow();

                // The aggregate comes back as decimal. It is stored as text in "N" format, with
                // group separators and two decimals in the current culture.
                fila["Valor"] = ((decimal)res.Rows[i]["VALOR"]).ToString("N");
                fila["Tipo"] = (string)res.Rows[i]["TIPO"];
                TB_Doc_Tercero.Rows.Add(fila);
            }
            BStercero.DataSource = TB_Doc_Tercero;
            DGtercero.DataSource = BStercero;
            binNavTercero.BindingSource = BStercero;


            double pagosrecibidos = 0;
            double pagosefectuados = 0;
            double reconciliaciones = 0;
            double abonoDocumento = 0;
            string Tipovalor = "";

            // The summary loop reads back the grid it just bound. Only the eight query rows exist
            // at this point, so the summary rows added below are never counted again.
            if (DGtercero.RowCount != 0)
            {
                for (int i = 0; i < DGtercero.RowCount; i++)
                {
                    if (DGtercero.Rows[i].Cells["TIPO"].Value != null)
                    {
                        if (DGtercero.Rows[i].Cells["TIPO"].Value.ToString() != "")
                        {
                            Tipovalor = DGtercero.Rows[i].Cells["TIPO"].Value.ToString();

                            if (Tipovalor == "PAGOS RECIBIDOS")
                            {
                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                    {
                                        valorCampo = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        pagosrecibidos = pagosrecibidos + Convert.ToDouble(valorCampo);
                                        valorCampo = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        abonoDocumento = abonoDocumento + Convert.ToDouble(valorCampo);
                                    }
                                }
                            }
                            else if (Tipovalor == "RECONCILIACIONES ANT PROVEEDOR" || Tipovalor == "RECONCILIACIONES NOTAS DEBITO" || Tipovalor == "RECONCILIACIONES ANT CLIENTES" || Tipovalor == "RECONCILIACIONES NOTAS CREDITO")
                            {
                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                    {
                                        valorCampo = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        reconciliaciones = reconciliaciones + Convert.ToDouble(valorCampo);
                                    }
                                }
                            }
                            else if (Tipovalor == "PAGOS EFECTUADOS")
                            {
                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                    {
                                        valorCampo = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        pagosefectuados = pagosefectuados + Convert.ToDouble(valorCampo);
                                        valorCampo = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        abonoDocumento = abonoDocumento + Convert.ToDouble(valorCampo);
                                    }
                                }
                            }


                        }
                    }
                }
                DocPagosRecibidos = pagosrecibidos;
                DocPagosEfectuados = pagosefectuados;
                DocReconciliaciones = reconciliaciones;

                // The summary rows go into the same table after the eight category rows. A refresh
                // clears them together with everything else.
                DataRow filaRec = TB_Doc_Tercero.NewRow();
                filaRec["Valor"] = ((double)reconciliaciones).ToString("N");
                filaRec["Tipo"] = "RECONCILIACIONES";
                TB_Doc_Tercero.Rows.Add(filaRec);

                DataRow filaTotDoc = TB_Doc_Tercero.NewRow();
                DocTotalAbonos = Convert.ToDouble(_total);
                // The document total is shown exactly as stored, not reformatted with "N".
                filaTotDoc["Valor"] = _total;
                filaTotDoc["Tipo"] = "TOTAL DOCUMENTO";
                TB_Doc_Tercero.Rows.Add(filaTotDoc);

                double ValorTotDoc = Convert.ToDouble(_total);
                DataRow filaSaldDoc = TB_Doc_Tercero.NewRow();
                // Balance = total − payments made − payments received − reconciliations. For
                // example, 1000 − 0 − 300 − 200 = 500.
                DocTotalAbonos = ValorTotDoc - pagosefectuados - pagosrecibidos - reconciliaciones;
                filaSaldDoc["Valor"] = ((double)ValorTotDoc - pagosefectuados - pagosrecibidos - reconciliaciones).ToString("N");
                filaSaldDoc["Tipo"] = "SALDO TOTAL";
                TB_Doc_Tercero.Rows.Add(filaSaldDoc);

                BStercero.DataSource = TB_Doc_Tercero;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }
        }

        /// <summary>
        /// Deletes the address whose ID the last DGDir click put into lbIDdir. The DELETE is sent
        /// through dbConnect.Insert, and "1" counts as success. On success the inputs reset to
        /// new-entry mode and the grid reloads.
        /// </summary>
        private void EliminarTablasDir()
        {
            string resultado = "";
            string consulta = "";           

            consulta = "DELETE FROM TerDirecciones WHERE ID = '" + MySqlHelper.EscapeString(lbIDdir.Text) + "'";

            resultado = dbConnect.Insert(consulta);
            if (resultado == "1")
            {
                btAgregarDir.Text = "+";
                bdn1 = true;
                bdm1 = false;
                cbClaseDir.Text = "No Definido";
                txIngresoDir.Text = "";

                cargarTablaDir(true);
            }
            else
                MessageBox.Show(resultado);
        }
        /// <summary>
        /// Phone counterpart of EliminarTablasDir, keyed by lbIDtel.
        /// </summary>
        private void EliminarTablasTel()
        {
            string resultado = "";
            string consulta = "";

            consulta = "DELETE FROM TerTelefonos WHERE ID = '" + MySqlHelper.EscapeString(lbIDtel.Text) + "'";

            resultado = dbConnect.Insert(consulta);
            if (resultado == "1")
            {
                btAgregarTel.Text = "+";
                btn1 = true;
                btm1 = false;
                cbClaseTel.Text = "No Definido";
                txIngresoTel.Text = "";

                cargarTablaTel(true);
            }
            else
               MessageBox.Show(resultado);
        }

        /// <summary>
        /// Updates the type and text of the address row identified by lbIDdir. On success it
        /// reloads the grid, leaves edit mode and clears the stored ID.
        /// </summary>
        private void ModificarTablasDir()
        {
            string resultado = "";
            string consulta = "";

            consulta = "Update TerDirecciones     set   TIPO='" + MySqlHelper.EscapeString(cbClaseDir.Text) + "'," +
                "	DIRECCION='" + MySqlHelper.EscapeString(txIngresoDir.Text) + "'" +
                " where ID = '" + MySqlHelper.EscapeString(lbIDdir.Text) + "' ";


            resultado = dbConnect.Update(consulta);
            if (resultado == "1")
            {

                cargarTablaDir(true);
                btAgregarDir.Text = "+";
                bdn1 = true;
                bdm1 = false;
                cbClaseDir.Text = "No Definido";
                txIngresoDir.Text = "";
                lbIDdir.Text = "";
            }
            else
                MessageBox.Show(resultado);
        }
        /// <summary>
        /// Phone counterpart of ModificarTablasDir, keyed by lbIDtel.
        /// </summary>
        private void ModificarTablasTel()
        {
            string resultado = "";
            string consulta = "";

            consulta = "Update TerTelefonos     set   	TIPO='" + MySqlHelper.EscapeString(cbClaseTel.Text) + "'," +
                "	TELEFONO='" + MySqlHelper.EscapeString(txIngresoTel.Text) + "'" +
                " where ID = '" + MySqlHelper.EscapeString(lbIDtel.Text) + "' ";


            resultado = dbConnect.Update(consulta);
            if (resultado == "1")
            {

                cargarTablaTel(true);
                btAgregarTel.Text = "+";
                btn1 = true;
                btm1 = false;
                cbClaseTel.Text = "No Definido";
                txIngresoTel.Text = "";
                lbIDtel.Text = "";
            }
            else
                MessageBox.Show(resultado);
        }

        /// <summary>
        /// Inserts a new address under txNumRef.Text with a null ID and NOW() for FC. Because the
        /// grid filters on the same reference, the reload after success shows the new row.
        /// </summary>
        private void IngresarTablasDir()
        {
            string resultado = "";
            string consulta = "";

            consulta = "INSERT INTO  TerDirecciones     (ID,FC,TIPO,DIRECCION,NUMERO_DE_REF) VALUES( null, NOW()," +
                "	'" + MySqlHelper.EscapeString(cbClaseDir.Text) + "'," +
                "	'" + MySqlHelper.EscapeString(txIngresoDir.Text) + "'," +
                "	'" + MySqlHelper.EscapeString(txNumRef.Text) + "')";


            resultado = dbConnect.Insert(consulta);
            if (resultado == "1")
            {
                btAgregarDir.Text = "+";
                bdn1 = true;
                bdm1 = false;
                cbClaseDir.Text = "No Definido";
                txIngresoDir.Text = "";

                cargarTablaDir(true);
            }
            else
                MessageBox.Show(resultado);


        }
        /// <summary>
        /// Phone counterpart of IngresarTablasDir.
        /// </summary>
        private void IngresarTablasTel()
        {
            string resultado = "";
            string consulta = "";

            consulta = "INSERT INTO  TerTelefonos     (ID,FC,TIPO,TELEFONO,NUMERO_DE_REF) VALUES( null, NOW()," +
                "	'" + MySqlHelper.EscapeString(cbClaseTel.Text) + "'," +
                "	'" + MySqlHelper.EscapeString(txIngresoTel.Text) + "'," +
                "	'" + MySqlHelper.EscapeString(txNumRef.Text) + "')";


            resultado = dbConnect.Insert(consulta);
            if (resultado == "1")
            {
                btAgregarTel.Text = "+";
                btn1 = true;
                btm1 = false;
                cbClaseTel.Text = "No Definido";
                txIngresoTel.Text = "";

                cargarTablaTel(true);
            }
            else
                MessageBox.Show(resultado);

        }

        /// <summary>
        /// Binds the addresses filed under the current reference to DGDir and its navigator. ID and
        /// NUMERO_DE_REF are hidden, not removed, because DGDir_CellClick reads both.
        /// </summary>
        private void cargarTablaDir(Boolean valor)
        {

            string consultaSql = "";
            DataTable resultadoConSql = new DataTable();

            consultaSql = " select  ID,TIPO,DIRECCION,NUMERO_DE_REF from TerDirecciones where  NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNumRef.Text) + "' ";


            resultadoConSql = dbConnect.Select(consultaSql);
            BSdir.DataSource = resultadoConSql;
            DGDir.DataSource = BSdir;
            BNDir.BindingSource = BSdir;
            DGDir.Columns["ID"].Visible = false;
            DGDir.Columns["NUMERO_DE_REF"].Visible = false;

        }
        /// <summary>
        /// Phone counterpart of cargarTablaDir. TELEFONO takes the place of DIRECCION.
        /// </summary>
        private void cargarTablaTel(Boolean valor)
        {
            string consultaSql = "";
            DataTable resultadoConSql = new DataTable();

            consultaSql = " select  ID,TIPO,TELEFONO,NUMERO_DE_REF from TerTelefonos where  NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNumRef.Text) + "' ";


            resultadoConSql = dbConnect.Select(consultaSql);
            BStel.DataSource = resultadoConSql;
            DGTel.DataSource = BStel;
            BNTel.BindingSource = BStel;
            DGTel.Columns["ID"].Visible = false;
            DGTel.Columns["NUMERO_DE_REF"].Visible = false;
        }

        /// <summary>
        /// Copies the current row into the edit controls, labels the add button "G" and switches to
        /// edit mode. The next "+" click then updates instead of inserting, and "-" can delete.
        /// </summary>
        private void DGTel_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (DGTel.RowCount != 0)
            {
                lbIDtel.Text = DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                cbClaseTel.Text = DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["TIPO"].Value.ToString();
                txIngresoTel.Text = DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["TELEFONO"].Value.ToString();
                tooltel.Text = DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();

               

                btAgregarTel.Text = "G";
                btn1 = false;
                btm1 = true;
            }
        }

        /// <summary>
        /// Address counterpart of DGTel_CellClick.
        /// </summary>
        private void DGDir_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGDir.RowCount != 0)
            {
               
                lbIDdir.Text = DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                cbClaseDir.Text = DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["TIPO"].Value.ToString();
                txIngresoDir.Text = DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["DIRECCION"].Value.ToString();
                tooldir.Text = DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();

               

                btAgregarDir.Text = "G";
                bdn1 = false;
                bdm1 = true;
            }
        }

        /// <summary>
        /// Refresh button on the balance navigator. It recomputes the whole balance table.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            saldosTesoreriaDoc();
        }

        /// <summary>
        /// Enables the manifest only if all of these hold in order: the note has at least six
        /// characters, the phone grid has a row, and at least one address has the type "Direccion
        /// de Entrega". The two recuperar calls also build the text fields that the update writes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                
                    // Count() is the LINQ count of characters, so "> 5" means six or more.
                    if (textBox1.Text.Count() > 5)
                    {

                        
                            if (recuperarTelefonos() == true)
                            {
                                if (recuperarDirecciones() == true)
                                {

                                    Actualizarmanifiestoyenp("0", "OK");
                                    MessageBox.Show("Este Documento Se habilitado el Manifiesto de Entrega. " + _Formulario + " Numero " + Numerorealsistemas + ".");
                                    // The form closes after Actualizarmanifiestoyenp returns. That
                                    // method shows its own message box if the UPDATE does not
                                    // return "1".
                                    Close();

                                }
                                else
                                {
                                    MessageBox.Show("Debe Agregar una Direccion Con el tipo 'Direccion de Entrega' ");
                                }
                            }
                            else
                            {
                                MessageBox.Show("No tiene ningun Telefono ???. ");
                            }                                                       
                        
                    }
                    else
                    {
                        MessageBox.Show("Texto del Manifiesto Vacio. ");
                    }
                
            }
            else
            {
                MessageBox.Show("Texto del Manifiesto Vacio. ");
            }
        }

        /// <summary>
        /// The campo code picks the statement. "0" writes the delivery date, phones, addresses,
        /// manifest flag and a note stamped with the user and today's date. "01" blanks the phones,
        /// addresses and note and sets the flag to valor. Any other code leaves the query empty.
        /// Both statements target the row by form, internal number and NUMERO_SISTEMAS.
        /// </summary>
        private void Actualizarmanifiestoyenp(string campo, string valor)
        {
            DateTime fechaactual = DateTime.Today;
            String resultado = "";
            String consulta = "";
            if (campo == "0")
                consulta = "Update " + _nombre_tabla + " SET FENTREGA = '" + MySqlHelper.EscapeString(DtFeCont.Text) + "',  telefonos = '" + MySqlHelper.EscapeString(telefonos_Campo) + "', dir_entrega = '" + MySqlHelper.EscapeString(Direccion_Campo) + "' , manifiesto ='" + MySqlHelper.EscapeString(valor) + "',"
                    + "		obs_mani= ' " + MySqlHelper.EscapeString(textBox1.Text + "  ::: " + datosgenerales.usuario + " FECHA " + fechaactual.ToString()) + "' where DOC_FORMULARIO = '" + MySqlHelper.EscapeString(_Formulario) + "' AND CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(_consecutivo_interno) + "' AND NUMERO_SISTEMAS  = '" + MySqlHelper.EscapeString(Numerorealsistemas) + "'  ";
            if (campo == "01")
                consulta = "Update " + _nombre_tabla + " SET telefonos = '', dir_entrega = '' , manifiesto ='" + MySqlHelper.EscapeString(valor) + "'," +
                   "		obs_mani= '' where DOC_FORMULARIO = '" + MySqlHelper.EscapeString(_Formulario) + "' AND CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(_consecutivo_interno) + "' AND NUMERO_SISTEMAS  = '" + MySqlHelper.EscapeString(Numerorealsistemas) + "'  ";

            resultado = dbConnect.Update(consulta);
            if (resultado == "1")
            {

            }
            else
                MessageBox.Show(resultado);
        }

        /// <summary>
        /// Joins every phone row as "TIPO--&gt;TELEFONO" plus a newline, for example
        /// "Movil--&gt;123". It returns true if the grid had at least one row.
        /// </summary>
        private bool recuperarTelefonos()
        {
            bool resultado = false;
            telefonos_Campo = "";
            if (DGTel.RowCount != 0) //que telefonos tiene el cliente
            {
                for (int i = 0; i < DGTel.RowCount; i++)
                {

                    telefonos_Campo = telefonos_Campo + DGTel.Rows[i].Cells["TIPO"].Value.ToString() + "-->" + DGTel.Rows[i].Cells["TELEFONO"].Value.ToString() + System.Environment.NewLine;
                    resultado = true;
                }

                
            }

            return resultado;
        }
        /// <summary>
        /// Keeps only rows whose TIPO exactly equals "Direccion de Entrega", in the same
        /// "TIPO--&gt;DIRECCION" line format. It returns true if at least one matched.
        /// </summary>
        private bool recuperarDirecciones()
        {
            bool resultado = false;
            Direccion_Campo = "";
            if (DGDir.RowCount != 0)// que direcciones tiene el cliente
            {
                for (int i = 0; i < DGDir.RowCount; i++)
                {
                    if (DGDir.Rows[i].Cells["TIPO"].Value != null)
                    {
                        if (DGDir.Rows[i].Cells["TIPO"].Value.ToString() != "")
                        {
                            if (DGDir.Rows[i].Cells["TIPO"].Value.ToString() == "Direccion de Entrega")
                            {
                                Direccion_Campo = Direccion_Campo + DGDir.Rows[i].Cells["TIPO"].Value.ToString() + "-->" + DGDir.Rows[i].Cells["DIRECCION"].Value.ToString() + System.Environment.NewLine; 
                                resultado = true;
                            }
                        }
                    }
                }
            }

            return resultado;
        }

        /// <summary>
        /// Clears the manifest fields. The button's DialogResult is Cancel, so when the form is
        /// shown as a modal dialog it closes after this handler.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            Actualizarmanifiestoyenp("01", "");
            MessageBox.Show("Este Documento Se YA 'NO ESTA' habilitado para Entrega. " + _Formulario + " Numero " + Numerorealsistemas + ".");          
        }

        /// <summary>
        /// Closes without writing anything. The button's DialogResult is Cancel as well.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
