/*
 * Moves values between a data layer object's public properties named "pub" plus a column name,
 * database records held in DataTables, and WinForms controls, finding each property by reflection.
 * CheckCurrentRecord compares a freshly read record with the object and copies database values
 * into it through SetLocalVariable. When real differences remain, it can open
 * FrmZendatixDataLayerDifferences to list them. WritePropertiesToForm and LoadPropertiesFromForm
 * take a form-field table whose FormVeldTabelVeld and FormVeldFormVeld columns pair a property
 * name, without its "pub" prefix, with a control name. GezochteControlOpFormulier finds that
 * control anywhere in the form's control tree. The dtTabelVelden cache and the
 * OntbrekendVeldGemaild flag are static, so every caller in the process shares them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace RenteNix.DataLayer
{
    /// <summary>
    /// Holds no state apart from two static fields, so every form and data layer object shares the
    /// same field-table cache and the same one-time report flag.
    /// </summary>
    public static class DataLayersUtil
    {
        /// <summary>
        /// Starts empty. The dtTabelVelden getter treats zero rows as "not loaded yet" and queries
        /// again on each access until a query returns rows.
        /// </summary>
        static DataTable _dtTabelVelden = new DataTable();
        /// <summary>
        /// Set after the first missing control is reported from LoadPropertiesFromForm for a user
        /// without Program.ZendatixMedewerker. This class never resets it, so later missing fields
        /// in the same process send no further report.
        /// </summary>
        static bool OntbrekendVeldGemaild = false;
        /// <summary>
        /// Controleert of bij meerdere computers met dezelfde werkplek gebruik wordt gemaakt, door eerst last changedate te checken
        /// </summary>
        /// <param name="KeyValue"></param>
        /// <param name="NameKeyField"></param>
        /// <param name="LastChangeDateLocal"></param>
        /// <param name="TableName"></param>
        /// <param name="TabelVeldPrefix"></param>
        /// <returns></returns>
        public static async System.Threading.Tasks.Task<bool> CheckLastChangeDate(int KeyValue, string NameKeyField, DateTime LastChangeDateLocal, string TableName, string TabelVeldPrefix)
        {
            // When the local date's text in the current culture equals this value, the method
            // returns true without querying the database. This is the text DateTime.MinValue takes
            // under a day-month-year culture.
            if (LastChangeDateLocal.ToString() == "1-1-0001 00:00:00")
                return true;

                // Selects the prefixed LastChangeDate column of the row whose key field equals
                // KeyValue. The SQL is built by concatenating the prefix, table name, key field
                // name and key value.
                DataTable dtDB = await ZendatixMySql.dtAlgemeenAsync("Select " + TabelVeldPrefix + "LastChangeDate from " + TableName + " where " + NameKeyField + " = " + KeyValue.ToString(),"","Terug",false);

            // Callers receive true on this path as well as on the early return above.
            return true;
        }

        /// <summary>
        /// Set de Locale variabele van een datalayer object
        /// </summary>
        /// <param name="DatalayerObject"></param>
        /// <param name="ColumnName"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static bool SetLocalVariable(object DatalayerObject, string ColumnName, string NewValue)
        {
            // Ouderwetse code met switch om per type variabel NewValue te casten.
            // Werkt dit niet dan MANUAL controleren of het record wel al bestaat en dan dataclass manual invullen
            if (ColumnName.IndexOf("LastChangeDate") > 0)
            {
                // LastChangeDate is een tijdveld dat door de gebruiker niet gevuld wordt, dit gebeurt door het programma zelf, 
                // Dit mag dus niet gevuld worden hier
                return true;
            }
            // Requires a public property named "pub" plus ColumnName. If there is none, info is
            // null and the next line throws. CheckCurrentRecord skips such columns before calling
            // here.
            PropertyInfo info = DatalayerObject.GetType().GetProperty("pub" + ColumnName) ;
            // PropertyInfo.ToString() gives "TypeName PropertyName", with short names for
            // primitives and full names for other types. For example, an int property pubAantal
            // gives "Int32 pubAantal", which is lowered and cut at the first space to "int32". A
            // string property gives "system.string".
            string ValueType = info.ToString().ToLower(); // Bv System.Int32 ....
            ValueType = ValueType.Substring(0, ValueType.IndexOf(' '));
            // A failed conversion shows a message and leaves the property unchanged, yet the
            // method still returns true. Only an unlisted type returns false. Nullable properties
            // format as "system.nullable`1[...]" and therefore reach the default case.
            switch (ValueType)
            {
                case "int":
                case "int32":
                    try
                    {
                        // Text that is not a whole number, such as "12.5" or "", makes
                        // Convert.ToInt32 throw FormatException and lands in the catch.
                        info.SetValue(DatalayerObject, Convert.ToInt32(NewValue));
                    }
                    catch
                    {
                        ZendatixMessageBoxNew.Show(NewValue + " kon niet geconverteerd worden naar een Integer, waarschuw Zendatix Consultancy");
                    }
                    break;
                case "double":
                    try
                    {
                        info.SetValue(DatalayerObject, Convert.ToDouble(NewValue));
                    }
                    catch
                    {
                        ZendatixMessageBoxNew.Show(NewValue + " kon niet geconverteerd worden naar een Double, waarschuw Zendatix Consultancy");
                    }
                    break;
                case "boolean":
                    try
                    {
                        bool bWaarde = true;
                        // Only the exact text "0" gives false. Every other text gives true, which
                        // matches database columns that store booleans as 1 or 0.
                        if (NewValue == "0") { bWaarde = false; }
                        info.SetValue(DatalayerObject, bWaarde);
                    }
                    catch
                    {
                        ZendatixMessageBoxNew.Show(NewValue + " kon niet geconverteerd worden naar een Boolean, waarschuw Zendatix Consultancy");
                    }
                    break;

                case "system.datetime":
                    try
                    {
                        // Convert.ToDateTime also parses with the current culture. Text it cannot
                        // read is reported and the property keeps its old value.
                        info.SetValue(DatalayerObject, Convert.ToDateTime(NewValue));
                    }
                    catch
                    {
                        ZendatixMessageBoxNew.Show(NewValue + " kon niet geconverteerd worden naar een Datumveld, waarschuw Zendatix Consultancy");
                    }
                    break;

                case "system.string":
                    // Strings are stored as they are, with no conversion and no message path.
                    info.SetValue(DatalayerObject, NewValue);
                    break;
                default:
                    // Reached for any type not listed above, including nullable types. This is the
                    // only case where the method returns false.
                    ZendatixMessageBoxNew.Show("Datatype " + ValueType + " nog definieren in SetLocalVariable, vraag Zendatix Consultancy");
                    return false;
            }
            return true;
        }


        /// <summary>     
        /// Vergelijkt huidige record met datalayer (object), wanneer aanwezig wordt verschil afgebeeld, waardes geactualiseerd in datalayer
        /// </summary>
        /// <param name="pubDataLayerObject">pubDataLayerObject objext, bv pubBebouwdeKomDataObject = new clBebouwdeKomData(); </param>
        /// <param name="dtHuidigRecord">Het record over dit object </param>
        /// <param name="TabelNaam">NaamTabel, wordt gebruikt om zendatixvelden uit te filteren</param>
        public static void CheckCurrentRecord(object pubDataLayerObject, DataTable dtHuidigRecord, String TabelNaam)
        {
            // Each entry is {column name, local value before overwrite, database value}.
            // FrmZendatixDataLayerDifferences reads indexes 0 and 1.
            List<String[]> lstAfwijkend = new List<String[]>();

            // dtHuidigRecord must hold at least one row, because only Rows[0] is read. An empty
            // table throws on the first column.
            for (int Kolom = 0; Kolom < dtHuidigRecord.Columns.Count; Kolom++)
            {
                System.String KolomNaam = dtHuidigRecord.Columns[Kolom].ColumnName;

                // A DBNull cell gives "", so null database values count as empty and are skipped
                // by the check below.
                string sDatabaseWaarde = dtHuidigRecord.Rows[0][Kolom].ToString();

                // Bestaat deze kolomnaam in het datalayer object      
                if (pubDataLayerObject.GetType().GetProperty("pub" + KolomNaam) == null)
                { 
                    // A column without a matching "pub" property is reported only when
                    // Program.ZendatixMedewerker is true. For other users it is skipped silently.
                    if (Program.ZendatixMedewerker == true)
                    {
                        pubDataLayerObject.ToString();
                        ZendatixMessageBoxNew.Show("Zendatix mededeling: \r\nKolomnaam " + KolomNaam +
                            " komt niet voor in het datalayer object (" + pubDataLayerObject.ToString() + "), waarschijnlijk omdat kolom verwijderd is uit tabelvelden zonder dat tabeldefinitie is aangepast");
                    }
                    continue;
                }

                // Convert.ToString turns a null property into "" and a bool into "True" or
                // "False". This is why the boolean comparison below checks against lowercase
                // "true" and "false".
                string sLocaleWaarde = Convert.ToString(pubDataLayerObject.GetType().GetProperty("pub" + KolomNaam).GetValue(pubDataLayerObject));
                // Only a non-empty database value that differs from the local text is acted on. An
                // empty database value never overwrites local data.
                if (sDatabaseWaarde != sLocaleWaarde && sDatabaseWaarde != "")
                {
                    // When the local value is empty, the database value is filled in silently and
                    // is not recorded as a difference.
                    if (sLocaleWaarde == "")
                    {
                        SetLocalVariable(pubDataLayerObject, KolomNaam, sDatabaseWaarde);
                    }
                    else
                    {
                        // Er kunnen verschillen zit in de waarde van boolean velden, daar wordt ook 1 of 0 opgeslagen
                        if (!((sDatabaseWaarde == "1" && sLocaleWaarde.ToLower() == "true")
                            || (sDatabaseWaarde == "0" && sLocaleWaarde.ToLower() == "false")))
                        {
                            // Reached only for real differences. For example, database "1" with
                            // local "True" is filtered out above, but database "7" with local "5"
                            // gets here. There must be a dtTabelVelden row for this table and
                            // column, otherwise indexing [0] throws. Its ZendatixVeld value
                            // decides whether the difference is listed.
                            bool IsZendatixVeld = Convert.ToBoolean(dtTabelVelden.Select("TabelNaam = '" + TabelNaam + "' and TabelVeldNaam =  '" + KolomNaam + "' ")[0]["ZendatixVeld"]);
                            if (IsZendatixVeld == false)
                            {
                                // Only fields not flagged as ZendatixVeld are listed for the
                                // dialog.
                                lstAfwijkend.Add(new string[] { KolomNaam, sLocaleWaarde, sDatabaseWaarde });
                            }
                            // The database value always replaces the local one in the object,
                            // listed or not. The dialog therefore shows what was replaced, not a
                            // choice.
                            SetLocalVariable(pubDataLayerObject, KolomNaam, sDatabaseWaarde);
                        }
                    }
                } // Einde if sDatabase wrde <> waarde
            }
            // The dialog is shown only when Program.ZendatixMedewerker is true. Other users get
            // the overwritten values without notice.
            if (lstAfwijkend.Count > 0 && Program.ZendatixMedewerker == true)
            {
                // All three public fields must be set before ShowDialog, because the dialog's Load
                // handler reads them to build its rows.
                var frmZendatixDataLayerDifferences = new FrmZendatixDataLayerDifferences();
                frmZendatixDataLayerDifferences.pubDataLayerObject = pubDataLayerObject;
                frmZendatixDataLayerDifferences.pubdtHuidigRecord = dtHuidigRecord;
                frmZendatixDataLayerDifferences.publstVeldenAfwijkend = lstAfwijkend;
                frmZendatixDataLayerDifferences.ShowDialog();
            }
        }

        /// <summary>
        /// Lazily loaded, process-wide cache of the field-definition table. CheckCurrentRecord
        /// reads it to look up the ZendatixVeld flag per table and column.
        /// </summary>
        public static DataTable dtTabelVelden
        {
            get
            {
                // Reloads whenever the cached table has no rows, so an empty query result causes a
                // new query on every access. Assigning a table that has rows through the setter
                // prevents any reload.
                if (_dtTabelVelden.Rows.Count == 0)
                {
                    // The table name is Program.ApplicatiePrefix followed by "ccTabelVelden".
                    _dtTabelVelden = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccTabelVelden ", "", "", true);
                }
                return _dtTabelVelden;
            }
            set
            {
                _dtTabelVelden = value;
            }
        }

        /// <summary>
        /// Bepaal de gegevens van een tabelveld
        /// </summary>
        /// <param name="frmTeVullen">Formulier op wekelijke waardes geschreven moeten worden</param>
        /// <param name="FormulierVelden">dtruntime uit bijbehorende formulierveldentabel</param>
        /// <param name="Klasse">Datalayerobject</param>
        /// <returns></returns>
        public static bool WritePropertiesToForm(System.Windows.Forms.Form frmTeVullen, DataTable FormulierVelden, object Klasse)
        {
            // bv ProductenFormulierVeldNaam
            List<string> lstError = new List<string>();
            // An empty form-field table is reported and returns false, without touching any
            // control.
            if (FormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Nog geen formuliervelden gedefinieerd voor formulier " + frmTeVullen.Name + ", waarschuw Zendatix Consultancy");
                return false;
            }
            // The property list is read once and scanned again for every form-field row.
            var datalayer_velden = Klasse.GetType().GetProperties();
            // A form without controls returns true without writing anything.
            if (frmTeVullen.Controls.Count == 0)
                return true; // laden nog niet gepland 
            // Each row pairs a data layer field (FormVeldTabelVeld) with a control name
            // (FormVeldFormVeld).
            for (int i = 0; i < FormulierVelden.Rows.Count; i++)
            {
                string sTabelVeldNaam = FormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString();

                string sFormVeldNaam = FormulierVelden.Rows[i]["FormVeldFormVeld"].ToString();


                #region //Formulier laden
                // bv refProductenFormulierLaden

                // Code voor veldwaardes te vullen op formulier
                for (int j = 0; j <= datalayer_velden.GetUpperBound(0); j++)
                {
                    // The match is case-insensitive, so field "Locatie2" matches both pubLocatie2
                    // and PubLocatie2. After a match, the remaining properties are still scanned.
                    if (datalayer_velden[j].Name.ToLower() == "pub" + sTabelVeldNaam.ToLower())
                    {
                        string sDataType = datalayer_velden[j].PropertyType.FullName;
                        // Nullable type names start with "System.Nullable".
                        // ZoekPropertyTypeNullable reduces only nullable ints to "System.Int32".
                        // Other nullable types keep their full name and reach the final else
                        // branch.
                        if (sDataType.IndexOf("System.Nullable") == 0)
                        {
                            sDataType = ZoekPropertyTypeNullable(sDataType);
                        }
                        // The property value is read again by name. A null value becomes "".
                        string PropertyValue = Convert.ToString(Klasse.GetType().GetProperty(datalayer_velden[j].Name).GetValue(Klasse, null));
                        // The recursive search can return null when no control of that name exists
                        // at any depth.
                        System.Windows.Forms.Control frmVeld = GezochteControlOpFormulier(frmTeVullen, sFormVeldNaam);
                        // A missing control is reported only when Program.ZendatixMedewerker is
                        // true. The branches below then handle the null control in their own way.
                        if (frmVeld == null && Program.ZendatixMedewerker)
                            ZendatixMessageBoxNew.Show("Foutmelding in RenteNix.DataLayersUtil.WritePropertiesToForm bij veldnaam: " +
                                sTabelVeldNaam + "\r\nVeldnaam op formulier:" + sFormVeldNaam +
                                "\r\nWaarschijnlijk bestaat Veldnaam niet op formulier");
                        // String and Int32 values are both copied as text. Any exception,
                        // including a null control, is caught, and the message is shown only when
                        // Program.ZendatixMedewerker is true.
                        if (sDataType == "System.String")
                        {
                            try
                            {
                                frmVeld.Text = PropertyValue;
                            }
                            catch (Exception ex)
                            {
                                if (Program.ZendatixMedewerker)
                                {
                                    ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling, veldnaam niet gevonden " + sFormVeldNaam + "\r\n" +
                                        ex.Message);
                                }
                            }
                            continue;
                        }
                        else if (sDataType == "System.Int32")
                        {
                            try
                            {
                                frmVeld.Text = PropertyValue;
                            }
                            catch (Exception ex)
                            {
                                if (Program.ZendatixMedewerker)
                                {
                                    ZendatixMessageBoxNew.Show("Foutmelding in RenteNix.DataLayersUtil.WritePropertiesToForm, System.Int32 bij veldnaam: " +
                                        sTabelVeldNaam + "\r\nVeldnaam op formulier:" + sFormVeldNaam +
                                        "\r\nFoutmelding: " + ex.Message);
                                }
                            }
                            continue;
                        }
                        else if (sDataType == "System.Double")
                        {
                            // Text that cannot be parsed, including "", leaves dWaarde at 0, so
                            // the control then shows "0".
                            double dWaarde = 0;
                            try
                            {
                                dWaarde = System.Convert.ToDouble(PropertyValue);
                            }
                            catch
                            {
                            }
                            if (frmVeld != null)
                                frmVeld.Text = dWaarde.ToString(System.Globalization.CultureInfo.CurrentCulture);
                            continue;
                        }
                        else if (sDataType == "System.DateTime")
                        {
                            try
                            {
                                // Text that is not a date is caught by the outer catch, which
                                // leaves the control unchanged without any message.
                                DateTime dtWaarde = System.Convert.ToDateTime(PropertyValue);
                                // DateTime.MinValue leaves the control unchanged, so an unset date
                                // is not shown. LoadPropertiesFromForm stores an empty date field
                                // as this value.
                                if (dtWaarde != System.DateTime.MinValue)
                                {
                                    string Markeerder = "";
                                    // Dates are formatted in nl-NL by default and in en-US when
                                    // Program.pubTaalCode is "EN".
                                    CultureInfo oCultureInfo = new CultureInfo("nl-NL");
                                    if (Program.pubTaalCode == "EN")
                                    {
                                        oCultureInfo = new CultureInfo("en-US");
                                    }

                                    try
                                    {
                                        // The Markeerder value records how far the code got. "A"
                                        // means the cast failed, so the control is not a
                                        // ZendatixTextBox. "AA..." means the cast succeeded, which
                                        // a null control also does, and the failure came later.
                                        Markeerder = "A";
                                        ZendatixTextBox tbDatumVeld = (ZendatixTextBox)frmVeld;
                                        Markeerder = "AA, dit betekent dat tbDatumVeld == null";
                                        try
                                        {
                                            // A time field shows only hours and minutes in 24-hour
                                            // form, for example "14:05".
                                            if (tbDatumVeld.ZendatixTijdVeld == true)
                                            {
                                                tbDatumVeld.Text = dtWaarde.ToString("HH:mm");
                                            }
                                            else
                                                if (tbDatumVeld.ZendatixVeld == true)
                                            {
                                                Markeerder = "B";
                                                // Gives a two-digit day, the abbreviated month name
                                                // in the chosen culture, and a four-digit year, for
                                                // example a month shown as "Mar" under en-US.
                                                tbDatumVeld.Text = dtWaarde.ToString("dd-MMM-yyyy", oCultureInfo);
                                                Markeerder = "C";
                                            }
                                            else
                                            {
                                                Markeerder = "D";
                                                tbDatumVeld.Text = dtWaarde.ToString("dd-MMM-yyyy", oCultureInfo);
                                                Markeerder = "E";
                                            }
                                        }
                                        catch
                                        {
                                            // Fallback when the inner block throws. It uses the
                                            // current culture's short date pattern. If the control
                                            // is null, this throws too and reaches the outer
                                            // catch.
                                            tbDatumVeld.Text = dtWaarde.ToShortDateString();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // Mails the failing phase, user, machine, form, field and
                                        // stack trace. It also queues an entry for the summary at
                                        // the end.
                                        EMail.MailToZendatixSync("Foutmelding datumveld versie " + Computer.VersieNummer(), "In RenteNix.DataLayersUtil.WritePropertiesToForm is het niet gelukt een datumveld te vullen. Het gaat mis in fase:" + Markeerder + "\r\nGebruiker: " + Program.Gebruiker + "\r\nComputer: " + Environment.MachineName.ToString() + "\r\n" +
                                            frmTeVullen.Name + ", " + sFormVeldNaam + ", " + frmTeVullen.Name + "\r\n\r\n" + Environment.StackTrace.ToString());
                                        lstError.Add("Datumveld " + sFormVeldNaam + " is leeg");
                                    }
                                }
                            }
                            catch // Niet parsedebaar als datum
                            {
                            }
                            continue;
                        }
                        else if (sDataType == "System.Boolean")
                        {
                            // A null control gives an empty type name, so it falls through to the
                            // error entry below.
                            string sControlType = frmVeld == null ? "" : frmVeld.GetType().ToString();
                            // The check compares the exact runtime type name. A subclass of
                            // CheckBox other than ZendatixCheckBox falls to the else branch.
                            if (sControlType == "System.Windows.Forms.CheckBox")
                            {
                                if (Program.ZendatixMedewerker)
                                    ZendatixMessageBoxNew.Show("ZendatixMededeling: Een  System.Windows.Forms.CheckBox met de naam: " + sTabelVeldNaam + " aangetroffen op " +
                                    frmTeVullen.Name + ", corrigeer dit naar RenteNix.ZendatixCheckBox!");
                                CheckBox cb = (CheckBox)frmVeld;
                                try
                                {
                                    // Convert.ToBoolean accepts "True" or "False" in any letter
                                    // case. Other text, such as "1", throws, and the box is left
                                    // unchecked.
                                    cb.Checked = System.Convert.ToBoolean(PropertyValue);
                                }
                                catch
                                {
                                    cb.Checked = false;
                                }
                                continue;
                            }
                            else if (sControlType == "RenteNix.ZendatixCheckBox") // bv RenteNix.ZendatixCheckBox
                            {
                                ZendatixCheckBox cb = (ZendatixCheckBox)frmVeld;
                                try
                                {
                                    cb.Checked = System.Convert.ToBoolean(PropertyValue);
                                }
                                catch
                                {
                                    cb.Checked = false;
                                }
                                continue;
                            }
                            else
                            {
                                // A boolean bound to a control that is not a checkbox only adds an
                                // error entry. The control is not changed.
                                lstError.Add(sFormVeldNaam + " is leeg ");
                                continue;
                            }
                        }
                        else
                        {
                            // No continue here, but the scan goes on regardless. The message
                            // repeats once for each row that maps to this type.
                            ZendatixMessageBoxNew.Show(datalayer_velden[j].PropertyType.FullName + " is nog niet gedefinieerd, waarschuw Zendatix Consultancy");
                        }
                    }
                }

                #endregion
            }  // Einde gehele loop formulier
            // Collected errors are shown when Program.ZendatixMedewerker is true and mailed
            // otherwise. Either way, the method still returns true.
            if (lstError.Count > 0)
            {
                System.Text.StringBuilder sbFout = new System.Text.StringBuilder("De volgende foutmeldingen zijn opgetreden: \r\n");
                for (int i = 0; i < lstError.Count; i++)
                {
                    sbFout.Append(lstError[i] + "\r\n");
                }

                if (Program.ZendatixMedewerker == true)
                {
                    ZendatixMessageBoxNew.Show(sbFout.ToString());
                }
                else
                {
                    EMail.MailToZendatixSync("Foutmelding checkbox", "In RenteNix.DataLayersUtil.WritePropertiesToForm is het niet gelukt een checkbox te vullen.\r\nGebruiker: " + Program.Gebruiker + "\r\nComputer: " + Environment.MachineName.ToString() + "\r\n" +
                        frmTeVullen.Name + ", \r\n\r\nFoutmelding gebruiker:" + sbFout.ToString() + "\r\n\r\n" + Environment.StackTrace.ToString());

                }
            }
            // Returns true whenever FormulierVelden has rows and the form has controls, whatever
            // errors occurred.
            return true;
        }
        /// <summary>
        /// Heel de form bekijken voor het gezochte control 
        /// </summary>
        /// <param name="Formulier"></param>
        /// <param name="NaamControl"></param>
        /// <returns></returns>
        static Control GezochteControlOpFormulier(System.Windows.Forms.Control Formulier, string NaamControl)
        {
            // Searches depth first, in each container's Controls order, and returns the first
            // control whose Name matches exactly. It returns null when nothing matches.
            for (int i = 0; i < Formulier.Controls.Count; i++)
            {
                if (Formulier.Controls[i].Name == NaamControl)
                {
                    return Formulier.Controls[i];
                }
                else
                {
                    if (Formulier.Controls[i].Controls.Count > 0)
                    {
                        // Searches inside containers such as panels and group boxes, so fields
                        // nested at any depth are found.
                        Control ControlVanSubform = GezochteControlOpFormulier(Formulier.Controls[i], NaamControl);
                        if (ControlVanSubform != null)
                            return ControlVanSubform;
                    }
                }
            }
            return null;
        }

        static string ZoekPropertyTypeNullable(string PropertyType)
        {
            // A nullable int's full name contains "System.Int32" after position 0, for example
            // "System.Nullable`1[[System.Int32, ...]]", so it becomes "System.Int32". Every other
            // name is returned unchanged.
            if (PropertyType.IndexOf("System.Int32") > 0) { PropertyType = "System.Int32"; }
            return PropertyType;
        }




        /// <summary>
        /// Schrijft de velden van het formulier terug naar de datalayer
        /// </summary>
        /// <param name="frmTeVullen">Formulier waarvan de waardes gelezen worden</param>
        /// <param name="FormulierVelden">dtruntime uit bijbehorende formulierveldentabel</param>
        /// <param name="Klasse">Datalayerobject</param>
        /// <returns></returns>
        public static bool LoadPropertiesFromForm(System.Windows.Forms.Form frmTeVullen, DataTable FormulierVelden, object Klasse)
        {
            // refProductenFormulierSchrijven

            if (FormulierVelden.Rows.Count == 0)
            {
                // An empty form-field table is reported and returns false, leaving the object
                // untouched.
                ZendatixMessageBoxNew.Show("Nog geen formuliervelden gedefinieerd voor formulier " + frmTeVullen.Name + ", waarschuw Zendatix Consultancy");
                return false;
            }

            // The property list is read once and scanned again for every form-field row.
            var pubPropertyInfoDatalayer = Klasse.GetType().GetProperties();
            for (int i = 0; i < FormulierVelden.Rows.Count; i++)
            {
                string sFormVeldNaam = FormulierVelden.Rows[i]["FormVeldFormVeld"].ToString();

                string sFormVeldInhoud = "";
                try
                {
                    // A missing control makes .Text throw, which the catch below turns into a
                    // report. The row is then skipped and its property keeps its old value.
                    sFormVeldInhoud = GezochteControlOpFormulier(frmTeVullen, sFormVeldNaam).Text;
                }
                catch
                {
                    if (Program.ZendatixMedewerker == true)
                    {
                        ZendatixMessageBoxNew.Show("Mededeling Zendatix Consultancy medewerker:\r\nVeld: " + sFormVeldNaam + " niet gevonden, staat het op een panel of heeft het veld een andere naam? ");
                    }
                    else
                    {
                        // Users without Program.ZendatixMedewerker send at most one report per
                        // process. The flag is shared by all forms.
                        if(OntbrekendVeldGemaild == false)
                        {
                            clAsync.FireAndForget(Formulieren.ZendatixFoutmelding("Veld: " + sFormVeldNaam + " niet gevonden, staat het op een panel of heeft het veld een andere naam?", "RenteNix.DataLayersUtil.LoadPropertiesFromForm", "Veld niet gevonden"));
                        }
                        OntbrekendVeldGemaild = true;
                    }
                    continue;
                }

                string sTabelVeldNaam = FormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString(); // bv Locatie2
                // A reminder shown only when Program.ZendatixMedewerker is true and the field is
                // InvoiceVAT. It does not affect the stored value.
                if (sTabelVeldNaam == "InvoiceVAT" && Program.ZendatixMedewerker == true)
                {
                    System.Windows.Forms.MessageBox.Show("2020-03-02, Controleer of VAT amount correct is");
                }
                Boolean IsFieldFound = false;
                #region //Put form in Datalayer
                for (int j = 0; j <= pubPropertyInfoDatalayer.GetUpperBound(0); j++)
                {
                    // The match is case-insensitive, as in WritePropertiesToForm. A row with no
                    // matching property leaves IsFieldFound false.
                    if ( pubPropertyInfoDatalayer[j].Name.ToLower() == ("pub" + sTabelVeldNaam).ToLower())
                    {
                        IsFieldFound = true;
                        // SetValue werkt niet voor nullable types.
                        string sDataType = pubPropertyInfoDatalayer[j].PropertyType.FullName;
                        // Nullable ints are treated as Int32. Other nullable types fall through to
                        // the final else branch.
                        if (sDataType.IndexOf("System.Nullable") == 0)
                        {
                            sDataType = ZoekPropertyTypeNullable(sDataType);
                        }
                        if (sDataType == "System.String")
                        {
                            // Text is stored exactly as typed, including surrounding spaces.
                            pubPropertyInfoDatalayer[j].SetValue(Klasse, sFormVeldInhoud, null);
                            continue;
                        }
                        else if (sDataType == "System.Int32")
                        {
                            // Empty or whitespace-only text stores 0. Text such as "12a" shows a
                            // message and returns false at once. Properties from earlier rows keep
                            // their new values, and later rows are not processed.
                            int iWaarde = 0;
                            try
                            {
                                iWaarde = System.Convert.ToInt32(sFormVeldInhoud);
                            }
                            catch
                            {
                                if (sFormVeldInhoud.Trim() != "")
                                {
                                    ZendatixMessageBoxNew.Show(sFormVeldInhoud + " in veld " + sFormVeldNaam + " is geen geldig getal");
                                    return false;
                                }
                            }

                            pubPropertyInfoDatalayer[j].SetValue(Klasse, iWaarde, null);
                            continue;
                        }
                        else if (sDataType == "System.Double")
                        {
                            // Same rules as Int32, but parsed with the current culture. Empty text
                            // stores 0.0, and any other text that cannot be parsed returns false.
                            double dWaarde = 0;
                            try
                            {
                                dWaarde = System.Convert.ToDouble(sFormVeldInhoud);
                            }
                            catch
                            {
                                if (sFormVeldInhoud.Trim() != "")
                                {
                                    ZendatixMessageBoxNew.Show(sFormVeldInhoud + " in veld " + sFormVeldNaam + " is geen geldig getal");
                                    return false;
                                }
                            }

                            pubPropertyInfoDatalayer[j].SetValue(Klasse, dWaarde, null);
                            continue;
                        }
                        else if (sDataType == "System.DateTime")
                        {
                            // Passing null to SetValue on a non-nullable DateTime property stores
                            // default(DateTime), which is DateTime.MinValue. WritePropertiesToForm
                            // then leaves such a date off the form.
                            if (sFormVeldInhoud == "")
                            {
                                pubPropertyInfoDatalayer[j].SetValue(Klasse, null, null);
                            }
                            else
                            {
                                try
                                {
                                    // Text that cannot be parsed as a date is treated like empty
                                    // text, without any message.
                                    DateTime dtWaarde = System.Convert.ToDateTime(sFormVeldInhoud);
                                    pubPropertyInfoDatalayer[j].SetValue(Klasse, dtWaarde, null); 
                                }
                                catch
                                {
                                    pubPropertyInfoDatalayer[j].SetValue(Klasse, null, null);
                                }
                            }
                            continue;
                        }
                        else if (sDataType == "System.Boolean")
                        {

                            // A false result shows an error and execution continues. The type
                            // check below reads Formulieren.pubCurrentControl rather than the
                            // control found earlier in this iteration.
                            if(Formulieren.ZoekControl(frmTeVullen, sFormVeldNaam) == false)
                            {
                                System.Windows.Forms.MessageBox.Show("Ernstige fout, waarschuw Zendatix Consultancy: Control: " + sFormVeldNaam + " niet gevonden op formulier: " + frmTeVullen.Name);
                            }

                            string sControlType = Formulieren.pubCurrentControl.GetType().ToString();
                            // The check compares the exact runtime type name, as in
                            // WritePropertiesToForm.
                            if (sControlType == "System.Windows.Forms.CheckBox")

                            {
                                if (Program.ZendatixMedewerker)
                                    ZendatixMessageBoxNew.Show("Een checkbox met de naam: " + sFormVeldNaam + " aangetroffen op " +
                                    frmTeVullen.Name + ", corrigeer dit!");
                                CheckBox cb = (CheckBox)Formulieren.pubCurrentControl;
                                try
                                {
                                    // The checkbox state is stored as it is. If assignment fails,
                                    // false is stored instead.
                                    pubPropertyInfoDatalayer[j].SetValue(Klasse, cb.Checked, null);
                                }
                                catch
                                {
                                    pubPropertyInfoDatalayer[j].SetValue(Klasse, false, null);
                                }
                                continue;
                            }
                            else if (sControlType == "RenteNix.ZendatixCheckBox") // bv RenteNix.ZendatixCheckBox
                            {
                                ZendatixCheckBox cb = (ZendatixCheckBox)Formulieren.pubCurrentControl;
                                try
                                {
                                    pubPropertyInfoDatalayer[j].SetValue(Klasse, cb.Checked, null);
                                }
                                catch
                                {
                                    pubPropertyInfoDatalayer[j].SetValue(Klasse, false, null);
                                }
                                continue;
                            }
                            else
                            {
                                // Any other control type leaves the property unchanged. It is
                                // shown as a message when Program.ZendatixMedewerker is true and
                                // reported in the background otherwise.
                                if (Program.ZendatixMedewerker == true)
                                {
                                    ZendatixMessageBoxNew.Show("Zendatix mededeling: Op formulier " + frmTeVullen.Name + " is veld " + sFormVeldNaam + " niet van het type (Zendatix)CheckBox, corrigeer dit!");
                                }
                                else
                                {
                                    clAsync.FireAndForget(Formulieren.ZendatixFoutmelding("Op formulier " + frmTeVullen.Name + " is veld " + sFormVeldNaam + " niet van het type (Zendatix)CheckBox", "RenteNix.DataLayersUtil", "LoadPropertiesFromForm"));
                                }
                            }
                        }
                        else
                        {
                            // Unsupported types, including nullable non-int types, are reported
                            // and then treated as dates. Empty text stores null, and a DateTime?
                            // property receives the parsed date. Any conversion or assignment
                            // failure is caught and stores null.
                            ZendatixMessageBoxNew.Show(pubPropertyInfoDatalayer[j].PropertyType.FullName + " is nog niet gedefinieerd, waarschuw Zendatix Consultancy");
                            if (sFormVeldInhoud == "")
                            {
                                pubPropertyInfoDatalayer[j].SetValue(Klasse, null, null);
                            }
                            else
                            {
                                try
                                {
                                    pubPropertyInfoDatalayer[j].SetValue(Klasse, System.Convert.ToDateTime(sFormVeldInhoud), null);
                                }
                                catch
                                {
                                    pubPropertyInfoDatalayer[j].SetValue(Klasse, null, null);
                                }
                            }
                        }
                    }
                }
                

                #endregion
                // A row whose field has no matching property is reported only when
                // Program.ZendatixMedewerker is true. Otherwise it is ignored silently.
                if (IsFieldFound == false && Program.ZendatixMedewerker == true)
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy\r\n(Tabel)veld: " + sTabelVeldNaam + " niet gevonden, neem onmiddelijk actie!\r\nBijvoorbeeld nieuwe datalayer!");
                }
            }  // Einde gehele loop formulier

            // Returns true after all rows. The only other false exits are an empty form-field
            // table and an Int32 or Double parse failure.
            return true;
        }
    } // Einde classDataLayerUtil
} // einde namespace
