namespace Zalnotor.Properties.DataSources {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataMKyP : global::System.Data.DataSet {
        
        private TablaMKDataTable tableTablaMK;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public DataMKyP() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TablaMKDataTable TablaMK {
            get {
                return this.tableTablaMK;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DataMKyP";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataMKyP.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTablaMK = new TablaMKDataTable();
            base.Tables.Add(this.tableTablaMK);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void TablaMKRowChangeEventHandler(object sender, TablaMKRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TablaMKDataTable : global::System.Data.TypedTableBase<TablaMKRow> {
            private global::System.Data.DataColumn columnID1;
            
            private global::System.Data.DataColumn columnFC1;
            
            private global::System.Data.DataColumn columnFCONTABLE1;
            
            private global::System.Data.DataColumn columnFENTREGA1;
            
            private global::System.Data.DataColumn columnFVENCIMIENTO;
            
            private global::System.Data.DataColumn columnNITCC;
            
            private global::System.Data.DataColumn columnNOMBRE;
            
            private global::System.Data.DataColumn columnPERSONA_DE_CONTACTO;
            
            private global::System.Data.DataColumn columnNUMERO_DE_REF;
            
            private global::System.Data.DataColumn columnMONEDA;
            
            private global::System.Data.DataColumn columnESTADO;
            
            private global::System.Data.DataColumn columnESTADO_DEL_DOCUMENTO;
            
            private global::System.Data.DataColumn columnLISTA;
            
            private global::System.Data.DataColumn columnCONSECUTIVO_INTERNO;
            
            private global::System.Data.DataColumn columnCONSECUTIVO_SISTEMAS;
            
            private global::System.Data.DataColumn columnPREFIJO;
            
            private global::System.Data.DataColumn columnNUMERO_SISTEMASdoc;
            
            private global::System.Data.DataColumn columnAUTORIZACION;
            
            private global::System.Data.DataColumn columnAUT_COMENTARIOS;
            
            private global::System.Data.DataColumn columnUSUARIO_SISTEMA;
            
            private global::System.Data.DataColumn columnASESOR_ASIGNADO;
            
            private global::System.Data.DataColumn columnCOMENTARIOS;
            
            private global::System.Data.DataColumn columnSUBTOTAL;
            
            private global::System.Data.DataColumn columnDESCUENTO;
            
            private global::System.Data.DataColumn columnDESCUENTO_PERMITIDO;
            
            private global::System.Data.DataColumn columnDESCUENTO_VALOR;
            
            private global::System.Data.DataColumn columnANTICIPOS;
            
            private global::System.Data.DataColumn columnAUTORETENCIONES;
            
            private global::System.Data.DataColumn columnIMPUESTOS;
            
            private global::System.Data.DataColumn columnRETENCIONES;
            
            private global::System.Data.DataColumn columnTOTAL;
            
            private global::System.Data.DataColumn columnTOTAL_PUNTOS;
            
            private global::System.Data.DataColumn columnTOTAL_AVG;
            
            private global::System.Data.DataColumn columnTOTAL_UPC;
            
            private global::System.Data.DataColumn columnTOTAL_PESO;
            
            private global::System.Data.DataColumn columnRENTABILIDAD;
            
            private global::System.Data.DataColumn columnRENT_PORCEN;
            
            private global::System.Data.DataColumn columnVALOR_EN_LETRAS;
            
            private global::System.Data.DataColumn columnENC_TERCERO;
            
            private global::System.Data.DataColumn columnCUP_TERCERO;
            
            private global::System.Data.DataColumn columnDOC_FORMULARIO;
            
            private global::System.Data.DataColumn columnDOC_NOMBRE;
            
            private global::System.Data.DataColumn columnDOC_REFERENCIA;
            
            private global::System.Data.DataColumn columnDOC_INVENTARIOS;
            
            private global::System.Data.DataColumn columnDOC_MI;
            
            private global::System.Data.DataColumn columnDOC_CARTERA;
            
            private global::System.Data.DataColumn columnDOC_METODO_CARTERA;
            
            private global::System.Data.DataColumn columnDOC_CONTABILIDAD;
            
            private global::System.Data.DataColumn columnDOC_METODO_CONTABILIDAD;
            
            private global::System.Data.DataColumn columnDOC_COMPORTAMIENTO;
            
            private global::System.Data.DataColumn columnDOC_MC;
            
            private global::System.Data.DataColumn columnDOC_ID;
            
            private global::System.Data.DataColumn columnRET_ART;
            
            private global::System.Data.DataColumn columnRET_TER;
            
            private global::System.Data.DataColumn columnESTADO_CARTERA;
            
            private global::System.Data.DataColumn columnCAR_VALOR_RECON;
            
            private global::System.Data.DataColumn columnCAR_VALOR_PR;
            
            private global::System.Data.DataColumn columnCAR_VALOR_PE;
            
            private global::System.Data.DataColumn columnCAR_VALOR_TOTAL;
            
            private global::System.Data.DataColumn columnLINE_DETALLE;
            
            private global::System.Data.DataColumn columnTABLA_VINCULADO;
            
            private global::System.Data.DataColumn columnIMPRESIONES;
            
            private global::System.Data.DataColumn columnFAC_PROVEE;
            
            private global::System.Data.DataColumn columnCC;
            
            private global::System.Data.DataColumn columnID_con;
            
            private global::System.Data.DataColumn columnCOPIA_TOTAL;
            
            private global::System.Data.DataColumn columnCOPIA_NUM_INT;
            
            private global::System.Data.DataColumn columnCOPIA_TABLA;
            
            private global::System.Data.DataColumn columnCOPIA_FORMULARIO;
            
            private global::System.Data.DataColumn columnaCOPIA_TOTAL;
            
            private global::System.Data.DataColumn columnaCOPIA_NUM_INT;
            
            private global::System.Data.DataColumn columnaCOPIA_TABLA;
            
            private global::System.Data.DataColumn columnaCOPIA_FORMULARIO;
            
            private global::System.Data.DataColumn columnCAR_SALDO;
            
            private global::System.Data.DataColumn columne_s_p;
            
            private global::System.Data.DataColumn columne_s_p_obs;
            
            private global::System.Data.DataColumn columnmanifiesto;
            
            private global::System.Data.DataColumn columnobs_mani;
            
            private global::System.Data.DataColumn columntelefonos;
            
            private global::System.Data.DataColumn columndir_entrega;
            
            private global::System.Data.DataColumn columnTPDOC;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public TablaMKDataTable() {
                this.TableName = "TablaMK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event TablaMKRowChangeEventHandler TablaMKRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event TablaMKRowChangeEventHandler TablaMKRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event TablaMKRowChangeEventHandler TablaMKRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event TablaMKRowChangeEventHandler TablaMKRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnID1 = base.Columns["ID1"];
                this.columnFC1 = base.Columns["FC1"];
                this.columnFCONTABLE1 = base.Columns["FCONTABLE1"];
                this.columnFENTREGA1 = base.Columns["FENTREGA1"];
                this.columnFVENCIMIENTO = base.Columns["FVENCIMIENTO"];
                this.columnNITCC = base.Columns["NITCC"];
                this.columnNOMBRE = base.Columns["NOMBRE"];
                this.columnPERSONA_DE_CONTACTO = base.Columns["PERSONA_DE_CONTACTO"];
                this.columnNUMERO_DE_REF = base.Columns["NUMERO_DE_REF"];
                this.columnMONEDA = base.Columns["MONEDA"];
                this.columnESTADO = base.Columns["ESTADO"];
                this.columnESTADO_DEL_DOCUMENTO = base.Columns["ESTADO_DEL_DOCUMENTO"];
                this.columnLISTA = base.Columns["LISTA"];
                this.columnCONSECUTIVO_INTERNO = base.Columns["CONSECUTIVO_INTERNO"];
                this.columnCONSECUTIVO_SISTEMAS = base.Columns["CONSECUTIVO_SISTEMAS"];
                this.columnPREFIJO = base.Columns["PREFIJO"];
                this.columnNUMERO_SISTEMASdoc = base.Columns["NUMERO_SISTEMASdoc"];
                this.columnAUTORIZACION = base.Columns["AUTORIZACION"];
                this.columnAUT_COMENTARIOS = base.Columns["AUT_COMENTARIOS"];
                this.columnUSUARIO_SISTEMA = base.Columns["USUARIO_SISTEMA"];
                this.columnASESOR_ASIGNADO = base.Columns["ASESOR_ASIGNADO"];
                this.columnCOMENTARIOS = base.Columns["COMENTARIOS"];
                this.columnSUBTOTAL = base.Columns["SUBTOTAL"];
                this.columnDESCUENTO = base.Columns["DESCUENTO"];
                this.columnDESCUENTO_PERMITIDO = base.Columns["DESCUENTO_PERMITIDO"];
                this.columnDESCUENTO_VALOR = base.Columns["DESCUENTO_VALOR"];
                this.columnANTICIPOS = base.Columns["ANTICIPOS"];
                this.columnAUTORETENCIONES = base.Columns["AUTORETENCIONES"];
                this.columnIMPUESTOS = base.Columns["IMPUESTOS"];
                this.columnRETENCIONES = base.Columns["RETENCIONES"];
                this.columnTOTAL = base.Columns["TOTAL"];
                this.columnTOTAL_PUNTOS = base.Columns["TOTAL_PUNTOS"];
                this.columnTOTAL_AVG = base.Columns["TOTAL_AVG"];
                this.columnTOTAL_UPC = base.Columns["TOTAL_UPC"];
                this.columnTOTAL_PESO = base.Columns["TOTAL_PESO"];
                this.columnRENTABILIDAD = base.Columns["RENTABILIDAD"];
                this.columnRENT_PORCEN = base.Columns["RENT_PORCEN"];
                this.columnVALOR_EN_LETRAS = base.Columns["VALOR_EN_LETRAS"];
                this.columnENC_TERCERO = base.Columns["ENC_TERCERO"];
                this.columnCUP_TERCERO = base.Columns["CUP_TERCERO"];
                this.columnDOC_FORMULARIO = base.Columns["DOC_FORMULARIO"];
                this.columnDOC_NOMBRE = base.Columns["DOC_NOMBRE"];
                this.columnDOC_REFERENCIA = base.Columns["DOC_REFERENCIA"];
                this.columnDOC_INVENTARIOS = base.Columns["DOC_INVENTARIOS"];
                this.columnDOC_MI = base.Columns["DOC_MI"];
                this.columnDOC_CARTERA = base.Columns["DOC_CARTERA"];
                this.columnDOC_METODO_CARTERA = base.Columns["DOC_METODO_CARTERA"];
                this.columnDOC_CONTABILIDAD = base.Columns["DOC_CONTABILIDAD"];
                this.columnDOC_METODO_CONTABILIDAD = base.Columns["DOC_METODO_CONTABILIDAD"];
                this.columnDOC_COMPORTAMIENTO = base.Columns["DOC_COMPORTAMIENTO"];
                this.columnDOC_MC = base.Columns["DOC_MC"];
                this.columnDOC_ID = base.Columns["DOC_ID"];
                this.columnRET_ART = base.Columns["RET_ART"];
                this.columnRET_TER = base.Columns["RET_TER"];
                this.columnESTADO_CARTERA = base.Columns["ESTADO_CARTERA"];
                this.columnCAR_VALOR_RECON = base.Columns["CAR_VALOR_RECON"];
                this.columnCAR_VALOR_PR = base.Columns["CAR_VALOR_PR"];
                this.columnCAR_VALOR_PE = base.Columns["CAR_VALOR_PE"];
                this.columnCAR_VALOR_TOTAL = base.Columns["CAR_VALOR_TOTAL"];
                this.columnLINE_DETALLE = base.Columns["LINE_DETALLE"];
                this.columnTABLA_VINCULADO = base.Columns["TABLA_VINCULADO"];
                this.columnIMPRESIONES = base.Columns["IMPRESIONES"];
                this.columnFAC_PROVEE = base.Columns["FAC_PROVEE"];
                this.columnCC = base.Columns["CC"];
                this.columnID_con = base.Columns["ID_con"];
                this.columnCOPIA_TOTAL = base.Columns["COPIA_TOTAL"];
                this.columnCOPIA_NUM_INT = base.Columns["COPIA_NUM_INT"];
                this.columnCOPIA_TABLA = base.Columns["COPIA_TABLA"];
                this.columnCOPIA_FORMULARIO = base.Columns["COPIA_FORMULARIO"];
                this.columnaCOPIA_TOTAL = base.Columns["aCOPIA_TOTAL"];
                this.columnaCOPIA_NUM_INT = base.Columns["aCOPIA_NUM_INT"];
                this.columnaCOPIA_TABLA = base.Columns["aCOPIA_TABLA"];
                this.columnaCOPIA_FORMULARIO = base.Columns["aCOPIA_FORMULARIO"];
                this.columnCAR_SALDO = base.Columns["CAR_SALDO"];
                this.columne_s_p = base.Columns["e_s_p"];
                this.columne_s_p_obs = base.Columns["e_s_p_obs"];
                this.columnmanifiesto = base.Columns["manifiesto"];
                this.columnobs_mani = base.Columns["obs_mani"];
                this.columntelefonos = base.Columns["telefonos"];
                this.columndir_entrega = base.Columns["dir_entrega"];
                this.columnTPDOC = base.Columns["TPDOC"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnID1 = new global::System.Data.DataColumn("ID1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID1);
                this.columnFC1 = new global::System.Data.DataColumn("FC1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFC1);
                this.columnFCONTABLE1 = new global::System.Data.DataColumn("FCONTABLE1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFCONTABLE1);
                this.columnFENTREGA1 = new global::System.Data.DataColumn("FENTREGA1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFENTREGA1);
                this.columnFVENCIMIENTO = new global::System.Data.DataColumn("FVENCIMIENTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFVENCIMIENTO);
                this.columnNITCC = new global::System.Data.DataColumn("NITCC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNITCC);
                this.columnNOMBRE = new global::System.Data.DataColumn("NOMBRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMBRE);
                this.columnPERSONA_DE_CONTACTO = new global::System.Data.DataColumn("PERSONA_DE_CONTACTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERSONA_DE_CONTACTO);
                this.columnNUMERO_DE_REF = new global::System.Data.DataColumn("NUMERO_DE_REF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUMERO_DE_REF);
                this.columnMONEDA = new global::System.Data.DataColumn("MONEDA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMONEDA);
                this.columnESTADO = new global::System.Data.DataColumn("ESTADO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTADO);
                this.columnESTADO_DEL_DOCUMENTO = new global::System.Data.DataColumn("ESTADO_DEL_DOCUMENTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTADO_DEL_DOCUMENTO);
                this.columnLISTA = new global::System.Data.DataColumn("LISTA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLISTA);
                this.columnCONSECUTIVO_INTERNO = new global::System.Data.DataColumn("CONSECUTIVO_INTERNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSECUTIVO_INTERNO);
                this.columnCONSECUTIVO_SISTEMAS = new global::System.Data.DataColumn("CONSECUTIVO_SISTEMAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSECUTIVO_SISTEMAS);
                this.columnPREFIJO = new global::System.Data.DataColumn("PREFIJO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREFIJO);
                this.columnNUMERO_SISTEMASdoc = new global::System.Data.DataColumn("NUMERO_SISTEMASdoc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUMERO_SISTEMASdoc);
                this.columnAUTORIZACION = new global::System.Data.DataColumn("AUTORIZACION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUTORIZACION);
                this.columnAUT_COMENTARIOS = new global::System.Data.DataColumn("AUT_COMENTARIOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUT_COMENTARIOS);
                this.columnUSUARIO_SISTEMA = new global::System.Data.DataColumn("USUARIO_SISTEMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSUARIO_SISTEMA);
                this.columnASESOR_ASIGNADO = new global::System.Data.DataColumn("ASESOR_ASIGNADO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASESOR_ASIGNADO);
                this.columnCOMENTARIOS = new global::System.Data.DataColumn("COMENTARIOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMENTARIOS);
                this.columnSUBTOTAL = new global::System.Data.DataColumn("SUBTOTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUBTOTAL);
                this.columnDESCUENTO = new global::System.Data.DataColumn("DESCUENTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCUENTO);
                this.columnDESCUENTO_PERMITIDO = new global::System.Data.DataColumn("DESCUENTO_PERMITIDO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCUENTO_PERMITIDO);
                this.columnDESCUENTO_VALOR = new global::System.Data.DataColumn("DESCUENTO_VALOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCUENTO_VALOR);
                this.columnANTICIPOS = new global::System.Data.DataColumn("ANTICIPOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANTICIPOS);
                this.columnAUTORETENCIONES = new global::System.Data.DataColumn("AUTORETENCIONES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUTORETENCIONES);
                this.columnIMPUESTOS = new global::System.Data.DataColumn("IMPUESTOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMPUESTOS);
                this.columnRETENCIONES = new global::System.Data.DataColumn("RETENCIONES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETENCIONES);
                this.columnTOTAL = new global::System.Data.DataColumn("TOTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL);
                this.columnTOTAL_PUNTOS = new global::System.Data.DataColumn("TOTAL_PUNTOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL_PUNTOS);
                this.columnTOTAL_AVG = new global::System.Data.DataColumn("TOTAL_AVG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL_AVG);
                this.columnTOTAL_UPC = new global::System.Data.DataColumn("TOTAL_UPC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL_UPC);
                this.columnTOTAL_PESO = new global::System.Data.DataColumn("TOTAL_PESO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL_PESO);
                this.columnRENTABILIDAD = new global::System.Data.DataColumn("RENTABILIDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRENTABILIDAD);
                this.columnRENT_PORCEN = new global::System.Data.DataColumn("RENT_PORCEN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRENT_PORCEN);
                this.columnVALOR_EN_LETRAS = new global::System.Data.DataColumn("VALOR_EN_LETRAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALOR_EN_LETRAS);
                this.columnENC_TERCERO = new global::System.Data.DataColumn("ENC_TERCERO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENC_TERCERO);
                this.columnCUP_TERCERO = new global::System.Data.DataColumn("CUP_TERCERO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUP_TERCERO);
                this.columnDOC_FORMULARIO = new global::System.Data.DataColumn("DOC_FORMULARIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_FORMULARIO);
                this.columnDOC_NOMBRE = new global::System.Data.DataColumn("DOC_NOMBRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_NOMBRE);
                this.columnDOC_REFERENCIA = new global::System.Data.DataColumn("DOC_REFERENCIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_REFERENCIA);
                this.columnDOC_INVENTARIOS = new global::System.Data.DataColumn("DOC_INVENTARIOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_INVENTARIOS);
                this.columnDOC_MI = new global::System.Data.DataColumn("DOC_MI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_MI);
                this.columnDOC_CARTERA = new global::System.Data.DataColumn("DOC_CARTERA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_CARTERA);
                this.columnDOC_METODO_CARTERA = new global::System.Data.DataColumn("DOC_METODO_CARTERA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_METODO_CARTERA);
                this.columnDOC_CONTABILIDAD = new global::System.Data.DataColumn("DOC_CONTABILIDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_CONTABILIDAD);
                this.columnDOC_METODO_CONTABILIDAD = new global::System.Data.DataColumn("DOC_METODO_CONTABILIDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_METODO_CONTABILIDAD);
                this.columnDOC_COMPORTAMIENTO = new global::System.Data.DataColumn("DOC_COMPORTAMIENTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_COMPORTAMIENTO);
                this.columnDOC_MC = new global::System.Data.DataColumn("DOC_MC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_MC);
                this.columnDOC_ID = new global::System.Data.DataColumn("DOC_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_ID);
                this.columnRET_ART = new global::System.Data.DataColumn("RET_ART", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRET_ART);
                this.columnRET_TER = new global::System.Data.DataColumn("RET_TER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRET_TER);
                this.columnESTADO_CARTERA = new global::System.Data.DataColumn("ESTADO_CARTERA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTADO_CARTERA);
                this.columnCAR_VALOR_RECON = new global::System.Data.DataColumn("CAR_VALOR_RECON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAR_VALOR_RECON);
                this.columnCAR_VALOR_PR = new global::System.Data.DataColumn("CAR_VALOR_PR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAR_VALOR_PR);
                this.columnCAR_VALOR_PE = new global::System.Data.DataColumn("CAR_VALOR_PE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAR_VALOR_PE);
                this.columnCAR_VALOR_TOTAL = new global::System.Data.DataColumn("CAR_VALOR_TOTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAR_VALOR_TOTAL);
                this.columnLINE_DETALLE = new global::System.Data.DataColumn("LINE_DETALLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLINE_DETALLE);
                this.columnTABLA_VINCULADO = new global::System.Data.DataColumn("TABLA_VINCULADO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABLA_VINCULADO);
                this.columnIMPRESIONES = new global::System.Data.DataColumn("IMPRESIONES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMPRESIONES);
                this.columnFAC_PROVEE = new global::System.Data.DataColumn("FAC_PROVEE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAC_PROVEE);
                this.columnCC = new global::System.Data.DataColumn("CC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCC);
                this.columnID_con = new global::System.Data.DataColumn("ID_con", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_con);
                this.columnCOPIA_TOTAL = new global::System.Data.DataColumn("COPIA_TOTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOPIA_TOTAL);
                this.columnCOPIA_NUM_INT = new global::System.Data.DataColumn("COPIA_NUM_INT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOPIA_NUM_INT);
                this.columnCOPIA_TABLA = new global::System.Data.DataColumn("COPIA_TABLA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOPIA_TABLA);
                this.columnCOPIA_FORMULARIO = new global::System.Data.DataColumn("COPIA_FORMULARIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOPIA_FORMULARIO);
                this.columnaCOPIA_TOTAL = new global::System.Data.DataColumn("aCOPIA_TOTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaCOPIA_TOTAL);
                this.columnaCOPIA_NUM_INT = new global::System.Data.DataColumn("aCOPIA_NUM_INT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaCOPIA_NUM_INT);
                this.columnaCOPIA_TABLA = new global::System.Data.DataColumn("aCOPIA_TABLA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaCOPIA_TABLA);
                this.columnaCOPIA_FORMULARIO = new global::System.Data.DataColumn("aCOPIA_FORMULARIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaCOPIA_FORMULARIO);
                this.columnCAR_SALDO = new global::System.Data.DataColumn("CAR_SALDO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAR_SALDO);
                this.columne_s_p = new global::System.Data.DataColumn("e_s_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columne_s_p);
                this.columne_s_p_obs = new global::System.Data.DataColumn("e_s_p_obs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columne_s_p_obs);
                this.columnmanifiesto = new global::System.Data.DataColumn("manifiesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanifiesto);
                this.columnobs_mani = new global::System.Data.DataColumn("obs_mani", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobs_mani);
                this.columntelefonos = new global::System.Data.DataColumn("telefonos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefonos);
                this.columndir_entrega = new global::System.Data.DataColumn("dir_entrega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir_entrega);
                this.columnTPDOC = new global::System.Data.DataColumn("TPDOC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTPDOC);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public TablaMKRow NewTablaMKRow() {
                return ((TablaMKRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TablaMKRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TablaMKRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TablaMKRowChanged != null)) {
                    this.TablaMKRowChanged(this, new TablaMKRowChangeEvent(((TablaMKRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TablaMKRowChanging != null)) {
                    this.TablaMKRowChanging(this, new TablaMKRowChangeEvent(((TablaMKRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TablaMKRowDeleted != null)) {
                    this.TablaMKRowDeleted(this, new TablaMKRowChangeEvent(((TablaMKRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TablaMKRowDeleting != null)) {
                    this.TablaMKRowDeleting(this, new TablaMKRowChangeEvent(((TablaMKRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveTablaMKRow(TablaMKRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataMKyP ds = new DataMKyP();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TablaMKDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TablaMKRow : global::System.Data.DataRow {
            
            private TablaMKDataTable tableTablaMK;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal TablaMKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTablaMK = ((TablaMKDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class TablaMKRowChangeEvent : global::System.EventArgs {
            
            private TablaMKRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public TablaMKRowChangeEvent(TablaMKRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public TablaMKRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
