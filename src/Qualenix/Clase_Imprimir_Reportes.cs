/*
 * Carries a flat set of string slots that are filled and read by property name, in three numbered
 * groups: valor1 to valor9, fvalor1 to fvalor9 and c_0 to c_50. It adds no behaviour of its own;
 * the constructor only sets each of these 69 properties to an empty string. Because every slot
 * starts as "" rather than null, a reader can concatenate, compare or measure the length of any
 * slot that was never set without a null check. The slots are independent, and setting one never
 * changes another.
 */
using System.Windows.Forms;

namespace Zalnotor.Qualenix
{
    internal class Clase_Imprimir_Reportes: Clase_Imprimir_Reportes_exe
    {

        /// <summary>
        /// These slots are numbered from 1 and there is no valor0, so any index used to pick one of
        /// them must start at 1.
        /// </summary>
        public string valor1 { get; set; }
        public string valor2 { get; set; }
        public string valor3 { get; set; }
        public string valor4 { get; set; }
        public string valor5 { get; set; }
        public string valor6 { get; set; }
        public string valor7 { get; set; }
        public string valor8 { get; set; }
        public string valor9 { get; set; }

        /// <summary>
        /// The fvalor slots match the valor slots one for one, also numbered 1 to 9; the class
        /// itself links no value in one group to a value in the other.
        /// </summary>
        public string fvalor1 { get; set; }
        public string fvalor2 { get; set; }
        public string fvalor3 { get; set; }
        public string fvalor4 { get; set; }
        public string fvalor5 { get; set; }
        public string fvalor6 { get; set; }
        public string fvalor7 { get; set; }
        public string fvalor8 { get; set; }
        public string fvalor9 { get; set; }

        /// <summary>
        /// The c_ slots run from c_0 to c_50, which makes 51 slots rather than 50 because numbering
        /// starts at zero, so 50 is the last valid index.
        /// </summary>
        public string c_0 { get; set; }
        public string c_1 { get; set; }
        public string c_2 { get; set; }
        public string c_3 { get; set; }
        public string c_4 { get; set; }
        public string c_5 { get; set; }
        public string c_6 { get; set; }
        public string c_7 { get; set; }
        public string c_8 { get; set; }
        public string c_9 { get; set; }
        public string c_10 { get; set; }
        public string c_11 { get; set; }
        public string c_12 { get; set; }
        public string c_13 { get; set; }
        public string c_14 { get; set; }
        public string c_15 { get; set; }
        public string c_16 { get; set; }
        public string c_17 { get; set; }
        public string c_18 { get; set; }
        public string c_19 { get; set; }
        public string c_20 { get; set; }
        public string c_21 { get; set; }
        public string c_22 { get; set; }
        public string c_23 { get; set; }
        public string c_24 { get; set; }
        public string c_25 { get; set; }
        public string c_26 { get; set; }
        public string c_27 { get; set; }
        public string c_28 { get; set; }
        public string c_29 { get; set; }
        public string c_30 { get; set; }
        public string c_31 { get; set; }
        public string c_32 { get; set; }
        public string c_33 { get; set; }
        public string c_34 { get; set; }
        public string c_35 { get; set; }
        public string c_36 { get; set; }
        public string c_37 { get; set; }
        public string c_38 { get; set; }
        public string c_39 { get; set; }
        public string c_40 { get; set; }
        public string c_41 { get; set; }
        public string c_42 { get; set; }
        public string c_43 { get; set; }
        public string c_44 { get; set; }
        public string c_45 { get; set; }
        public string c_46 { get; set; }
        public string c_47 { get; set; }
        public string c_48 { get; set; }
        public string c_49 { get; set; }
        public string c_50 { get; set; }

        /// <summary>
        /// Each assignment below gives one property its starting value; a property added above
        /// without a matching line here would start as null instead of "".
        /// </summary>
        public Clase_Imprimir_Reportes()
        {
            valor1 = "";
            valor2 = "";
            valor3 = "";
            valor4 = "";
            valor5 = "";
            valor6 = "";
            valor7 = "";
            valor8 = "";
            valor9 = "";

            fvalor1 = "";
            fvalor2 = "";
            fvalor3 = "";
            fvalor4 = "";
            fvalor5 = "";
            fvalor6 = "";
            fvalor7 = "";
            fvalor8 = "";
            fvalor9 = "";

            // The c_ block is set in the same order it is declared, starting at c_0, so a skipped
            // number shows up when the two lists are compared.
            c_0 = "";
            c_1 = "";
            c_2 = "";
            c_3 = "";
            c_4 = "";
            c_5 = "";
            c_6 = "";
            c_7 = "";
            c_8 = "";
            c_9 = "";
            c_10 = "";
            c_11 = "";
            c_12 = "";
            c_13 = "";
            c_14 = "";
            c_15 = "";
            c_16 = "";
            c_17 = "";
            c_18 = "";
            c_19 = "";
            c_20 = "";
            c_21 = "";
            c_22 = "";
            c_23 = "";
            c_24 = "";
            c_25 = "";
            c_26 = "";
            c_27 = "";
            c_28 = "";
            c_29 = "";
            c_30 = "";
            c_31 = "";
            c_32 = "";
            c_33 = "";
            c_34 = "";
            c_35 = "";
            c_36 = "";
            c_37 = "";
            c_38 = "";
            c_39 = "";
            c_40 = "";
            c_41 = "";
            c_42 = "";
            c_43 = "";
            c_44 = "";
            c_45 = "";
            c_46 = "";
            c_47 = "";
            c_48 = "";
            c_49 = "";
            // c_50 is the highest slot, so adding a c_51 would need both a declaration above and
            // an assignment after this line.
            c_50 = "";
        }

    }

}
