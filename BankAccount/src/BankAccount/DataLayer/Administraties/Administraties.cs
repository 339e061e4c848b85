/*
 * Holds one record of the Administraties table as properties and connects that record to a static,
 * shared cache of the whole table, to forms and to the database. LaadData looks up
 * pubAdministratieID in the cache and copies the first matching row into the properties through
 * LaadDataRegels. LaadDataToForm and LaadDataToFormSync then push those properties onto a form
 * through DataLayersUtil, using the field definitions from FormulierVelden. SaveDataFromForm reads
 * the form back into the properties and calls SaveData, which writes an insert or an update and
 * then reloads the cache. The varchar length check in SaveDataGenerated walks the instance field
 * dtFormulierVelden, so it only has rows to check after a form method has filled that field.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;
using RenteNix.DataLayer;

namespace BankAccount.DataLayer.Administraties
{
    public class Administraties
    {
		/// <summary>
		/// When true, LaadDataGenerated skips its message for a record whose ID is still -1, so a
		/// new record can be loaded without a warning.
		/// </summary>
		public bool pubNewAdministraties = false;
	
        public Administraties()
        {
        }
		
		/// <summary>
		/// Defaults to true for a new object, but LaadDataRegels first sets it to false, so a
		/// loaded row whose column is missing or cannot be converted ends up inactive.
		/// </summary>
		private bool prvAdministratieActief = true;
        public bool pubAdministratieActief
        {
            get { return prvAdministratieActief; }
            set { prvAdministratieActief = value; }
        }

        public bool pubSQLAdministratieActief { get; set; }
		
		private int prvAdministratieBankDefinitie;
        public int pubAdministratieBankDefinitie
        {
            get { return prvAdministratieBankDefinitie; }
            set { prvAdministratieBankDefinitie = value; }
        }

        public int pubSQLAdministratieBankDefinitie { get; set; }
        public int pubSQLMinAdministratieBankDefinitie { get; set; }
        public int pubSQLMaxAdministratieBankDefinitie { get; set; }
		
		private double prvAdministratieBeginsaldo;
        public double pubAdministratieBeginsaldo
        {
            get { return prvAdministratieBeginsaldo; }
            set { prvAdministratieBeginsaldo = value; }
        }

        public double pubSQLAdministratieBeginsaldo { get; set; }
        public double pubSQLMinAdministratieBeginsaldo { get; set; }
        public double pubSQLMaxAdministratieBeginsaldo { get; set; }
		
		private string prvAdministratieCode = "";
        public string pubAdministratieCode
        {
            get { return prvAdministratieCode; }
            set { prvAdministratieCode = value; }
        }

        public string pubSQLAdministratieCode { get; set; }
		
		private DateTime prvAdministratieDatumEinde;
        public DateTime pubAdministratieDatumEinde
        {
            get { return prvAdministratieDatumEinde; }
            set { prvAdministratieDatumEinde = value; }
        }

        public DateTime pubSQLAdministratieDatumEinde { get; set; }
        public DateTime pubSQLMinAdministratieDatumEinde { get; set; }
        public DateTime pubSQLMaxAdministratieDatumEinde { get; set; }
		
		private DateTime prvAdministratieDatumStart;
        public DateTime pubAdministratieDatumStart
        {
            get { return prvAdministratieDatumStart; }
            set { prvAdministratieDatumStart = value; }
        }

        public DateTime pubSQLAdministratieDatumStart { get; set; }
        public DateTime pubSQLMinAdministratieDatumStart { get; set; }
        public DateTime pubSQLMaxAdministratieDatumStart { get; set; }
		
		/// <summary>
		/// -1 means no database row yet: LaadDataGenerated refuses to load it, and
		/// SaveDataGenerated builds an insert only for -1 and an update for any other value.
		/// </summary>
		private int prvAdministratieID = -1;
        public int pubAdministratieID
        {
            get { return prvAdministratieID; }
            set { prvAdministratieID = value; }
        }

        public int pubSQLAdministratieID { get; set; }
        public int pubSQLMinAdministratieID { get; set; }
        public int pubSQLMaxAdministratieID { get; set; }
		
		private int prvAdministratieJaar;
        public int pubAdministratieJaar
        {
            get { return prvAdministratieJaar; }
            set { prvAdministratieJaar = value; }
        }

        public int pubSQLAdministratieJaar { get; set; }
        public int pubSQLMinAdministratieJaar { get; set; }
        public int pubSQLMaxAdministratieJaar { get; set; }
		
		private DateTime prvAdministratieLastChangeDate;
        public DateTime pubAdministratieLastChangeDate
        {
            get { return prvAdministratieLastChangeDate; }
            set { prvAdministratieLastChangeDate = value; }
        }

        public DateTime pubSQLAdministratieLastChangeDate { get; set; }
        public DateTime pubSQLMinAdministratieLastChangeDate { get; set; }
        public DateTime pubSQLMaxAdministratieLastChangeDate { get; set; }
		
		private string prvAdministratieLogAantekening = "";
        public string pubAdministratieLogAantekening
        {
            get { return prvAdministratieLogAantekening; }
            set { prvAdministratieLogAantekening = value; }
        }

        public string pubSQLAdministratieLogAantekening { get; set; }
		
		private string prvAdministratieLogComputer = "";
        public string pubAdministratieLogComputer
        {
            get { return prvAdministratieLogComputer; }
            set { prvAdministratieLogComputer = value; }
        }

        public string pubSQLAdministratieLogComputer { get; set; }
		
		private DateTime prvAdministratieLogDatum;
        public DateTime pubAdministratieLogDatum
        {
            get { return prvAdministratieLogDatum; }
            set { prvAdministratieLogDatum = value; }
        }

        public DateTime pubSQLAdministratieLogDatum { get; set; }
        public DateTime pubSQLMinAdministratieLogDatum { get; set; }
        public DateTime pubSQLMaxAdministratieLogDatum { get; set; }
		
		private string prvAdministratieLogGebruiker = "";
        public string pubAdministratieLogGebruiker
        {
            get { return prvAdministratieLogGebruiker; }
            set { prvAdministratieLogGebruiker = value; }
        }

        public string pubSQLAdministratieLogGebruiker { get; set; }
		
		private string prvAdministratieLogProgramVersion = "";
        public string pubAdministratieLogProgramVersion
        {
            get { return prvAdministratieLogProgramVersion; }
            set { prvAdministratieLogProgramVersion = value; }
        }

        public string pubSQLAdministratieLogProgramVersion { get; set; }
	
	/// <summary>
	/// The cache is static, so every instance shares one copy. It is fetched again only when it has
	/// no columns yet or when a refresh is forced, and the rows are sorted by AdministratieCode.
	/// </summary>
	public static async Task<DataTable> pubdtAdministraties (bool RefreshDataTable = false)
    {
		// A table with no columns counts as not yet loaded. Any table that has a schema is served
		// from the cache, even if it holds no rows.
		if (_dtAdministraties.Columns.Count == 0 || RefreshDataTable)
        {
            _dtAdministraties = await ZendatixMySql.dtAlgemeenAsync ("Select * from BA" + RenteNix.Program.VestigingString + "Administraties order by AdministratieCode","","Terug",false);
			CheckdtAdministraties(_dtAdministraties);
        }
		  
		return (_dtAdministraties);
    }
    
    async Task<bool>LaadDataGenerated()
    {
    	await Task.Delay(1);
    	int intPrimaryKey = pubAdministratieID;
		
        if (intPrimaryKey == -1)
        {
			if (RenteNix.Program.ZendatixMedewerker && this.pubNewAdministraties == false)
				ZendatixMessageBoxNew.Show("pubAdministratieID is niet gezet, data niet geladen","", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
            return false;
        }
		else
		{
			// Builds a DataTable filter expression. For example, ID 7 gives "AdministratieID = 7",
			// which is matched against the cached table rather than sent to the database.
			string SelectString = "AdministratieID = " + intPrimaryKey.ToString();
			DataTable dtStamgegeven = new DataTable();
			DataRow[] foundRows = (await pubdtAdministraties(false)).Select(SelectString);
			
			// GetUpperBound(0) is -1 for an empty array, and CopyToDataTable throws on an empty
			// sequence, so the copy only runs when at least one row matched.
			if (foundRows.GetUpperBound(0) != -1)
				dtStamgegeven = foundRows.CopyToDataTable<DataRow>();
			
			if (dtStamgegeven.Rows.Count == 0)
			{
				if (RenteNix.Program.ZendatixMedewerker)
					RenteNix.ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor AdministratieID " + intPrimaryKey.ToString(),"", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
				return (false);
			}
			else
			{
				// Only the first row of the copy is read by LaadDataRegels.
				LaadDataRegels(dtStamgegeven);
				
				return (true);
			}
		}
    }
    
    /// <summary>
    /// Each assignment sits in its own try block, so a missing column or an unconvertible value
    /// leaves only that property at its earlier value, and the rest are still filled. The parameter
    /// name hides the static pubdtAdministraties method inside this body.
    /// </summary>
    void LaadDataRegels(DataTable pubdtAdministraties)
    {	
		try {pubAdministratieActief = false;} catch {}
		try{pubAdministratieActief = Convert.ToBoolean(pubdtAdministraties.Rows[0]["AdministratieActief"]);} catch {}
		try{pubAdministratieBankDefinitie = Formulieren.ZendatixConvertToInt32(pubdtAdministraties.Rows[0]["AdministratieBankDefinitie"].ToString(), 0);} catch {}
		try {string strdbl = "0"; try {strdbl = pubdtAdministraties.Rows[0]["AdministratieBeginsaldo"].ToString();}catch{} pubAdministratieBeginsaldo = Convert.ToDouble(strdbl);} catch {}
		try{pubAdministratieCode = pubdtAdministraties.Rows[0]["AdministratieCode"].ToString();} catch {}
		// A DBNull date converts to "" through ToString and becomes DateTime.MinValue. A non-empty
		// value that cannot be converted leaves the property unchanged. The next three date fields
		// follow the same pattern.
		try {if (pubdtAdministraties.Rows[0]["AdministratieDatumEinde"].ToString() != "") {try{pubAdministratieDatumEinde = Convert.ToDateTime(pubdtAdministraties.Rows[0]["AdministratieDatumEinde"]);}catch{}} else {pubAdministratieDatumEinde = DateTime.MinValue;}} catch {}
		try {if (pubdtAdministraties.Rows[0]["AdministratieDatumStart"].ToString() != "") {try{pubAdministratieDatumStart = Convert.ToDateTime(pubdtAdministraties.Rows[0]["AdministratieDatumStart"]);}catch{}} else {pubAdministratieDatumStart = DateTime.MinValue;}} catch {}
		// The ID is overwritten from the row itself, so after loading it reflects the database
		// value rather than the number that was searched for.
		try{pubAdministratieID = Formulieren.ZendatixConvertToInt32(pubdtAdministraties.Rows[0]["AdministratieID"].ToString(), 0);} catch {}
		try{pubAdministratieJaar = Formulieren.ZendatixConvertToInt32(pubdtAdministraties.Rows[0]["AdministratieJaar"].ToString(), 0);} catch {}
		try {if (pubdtAdministraties.Rows[0]["AdministratieLastChangeDate"].ToString() != "") {try{pubAdministratieLastChangeDate = Convert.ToDateTime(pubdtAdministraties.Rows[0]["AdministratieLastChangeDate"]);}catch{}} else {pubAdministratieLastChangeDate = DateTime.MinValue;}} catch {}
		try{pubAdministratieLogAantekening = pubdtAdministraties.Rows[0]["AdministratieLogAantekening"].ToString();} catch {}
		try{pubAdministratieLogComputer = pubdtAdministraties.Rows[0]["AdministratieLogComputer"].ToString();} catch {}
		try {if (pubdtAdministraties.Rows[0]["AdministratieLogDatum"].ToString() != "") {try{pubAdministratieLogDatum = Convert.ToDateTime(pubdtAdministraties.Rows[0]["AdministratieLogDatum"]);}catch{}} else {pubAdministratieLogDatum = DateTime.MinValue;}} catch {}
		try{pubAdministratieLogGebruiker = pubdtAdministraties.Rows[0]["AdministratieLogGebruiker"].ToString();} catch {}
		try{pubAdministratieLogProgramVersion = pubdtAdministraties.Rows[0]["AdministratieLogProgramVersion"].ToString();} catch {}
    }
    
    /// <summary>
    /// Sets the ID, loads the record, fetches the field definitions for the form and writes the
    /// properties onto it. Only an exception from LaadData stops the method; a false result from
    /// LaadData, meaning no row was found, still goes on to fill the form with the current property
    /// values.
    /// </summary>
    async Task<bool>LaadDataToFormGenerated(ZendatixForm Formulier, int RegelNummer)
    {
        pubAdministratieID = RegelNummer;
        try
        {
            await LaadData();
        }
        catch(Exception ex)
        {
            // The exception text is shown only when one of these two Program flags is set.
            // Otherwise the failure is silent and the method just returns false.
            if (RenteNix.Program.ZendatixMedewerker || Program.ShowDebugMessages)
            {
                RenteNix.ZendatixMessageBoxNew.Show("SolsaTix mededeling:" + Environment.NewLine + ex.Message,"", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
            }
            return false;
        }
        
        // FormulierVelden returns null when no definitions match. Both null and an empty table end
        // here with a message and false.
        DataTable dtFormulierVelden = await FormulierVelden(Formulier);
        if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
        {
            RenteNix.ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + " in Administraties, waarschuw SolsaTix","", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
            return false;
        }
        
        return DataLayersUtil.WritePropertiesToForm(Formulier,dtFormulierVelden,this);
    }
	
    /// <summary>
    /// Queries the table directly each time, unsorted, and bypasses the static cache and its
    /// refresh logic.
    /// </summary>
    public async Task<DataTable> DataLayerDataTable()
    {
        return await RenteNix.ZendatixMySql.dtAlgemeenAsync("Select * from BA" + RenteNix.Program.VestigingString + "Administraties", "","Terug",false);
    }
	
    /// <summary>
    /// Saves a form in a fixed order: a concurrency check, reading the form into the properties,
    /// stamping the change date, saving, and writing the stamped values back to the form. The field
    /// definitions go into the instance field dtFormulierVelden, which SaveDataGenerated then uses
    /// for its length check.
    /// </summary>
    async Task<bool>SaveDataFromFormGenerated(ZendatixForm frmFormulier)
    {
        int intPrimaryKey = pubAdministratieID;
		// The concurrency check runs only for stored records (ID above 0). It has to run before
		// the change date is overwritten further down, because it compares the date that was
		// loaded with the one in the database.
		if (intPrimaryKey > 0)
		{
			//Controleer of er gegevens gewijzigd zijn
			if (! await DataLayersUtil.CheckLastChangeDate(pubAdministratieID, "AdministratieID", pubAdministratieLastChangeDate,RenteNix.Program.ApplicatiePrefix + RenteNix.Program.VestigingString + "Administraties","Administratie"))
			{
				RenteNix.ZendatixMessageBoxNew.Show("De door u gewijzigde gegevens kunnen niet bewaard worden omdat vanuit een andere instantie van " + RenteNix.Program.Applicatie  + " gegevens bewaard zijn nadat u ze heeft ingelezen" + Environment.NewLine + "Laad de gegevens opnieuw en voer de wijzigingen opnieuw door","", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
				return false;
			}
		}
				
        // Fetched again on every save and kept in the instance field, not a local, because
        // SaveDataGenerated reads dtFormulierVelden for its varchar length check.
        dtFormulierVelden = await FormulierVelden(frmFormulier);
		if (dtFormulierVelden == null)
		{
			return (false);
		}
		else
		{
			if (! DataLayersUtil.LoadPropertiesFromForm(frmFormulier,dtFormulierVelden,this))
				return (false);
			
			// The stamp comes after LoadPropertiesFromForm, so a change date field on the form
			// cannot replace it. It is also the value the next concurrency check compares against.
			pubAdministratieLastChangeDate = DateTime.Now;

			// ID 0 shows two messages, but the save still goes ahead. With ID 0, SaveDataGenerated
			// builds an update where AdministratieID = 0.
			if (pubAdministratieID == 0)
			{
				RenteNix.ZendatixMessageBoxNew.Show("ID is 0, dit komt waarschijnlijk doordat ID veld niet als standaardwaarde -1 heeft, corrigeer dit","", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
				RenteNix.ZendatixMessageBoxNew.Show("Zet code stop!","", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
			}

			bool BewarenGelukt = false;
			// Any exception from SaveData is swallowed, and BewarenGelukt stays false.
			try
			{
				BewarenGelukt = await SaveData();
			}
			catch
			{
			}
			
			try
			{
				// The properties are written back to the form whether or not the save succeeded,
				// so the form shows the stamped change date and the filled-in log fields.
				DataLayersUtil.WritePropertiesToForm(frmFormulier,dtFormulierVelden,this);
			}
			catch
			{
			}

			return(BewarenGelukt);
		}
    }
	
    /// <summary>
    /// Static and shared by all instances. pubdtAdministraties replaces it, and SaveDataGenerated
    /// resets and reloads it after each save.
    /// </summary>
    static DataTable _dtAdministraties = new DataTable();
	DataTable dtFormulierVelden = new DataTable();
	
	async Task<bool>SaveDataGenerated()
	{		
		ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, true);
		
		// The DESCRIBE result is kept in DescribeTables and fetched only while it has no columns,
		// so the table layout is read once and then reused.
		if (DescribeTables.dtDescribeAdministraties.Columns.Count == 0)
			DescribeTables.dtDescribeAdministraties = await ZendatixMySql.dtAlgemeenAsync("Describe " + RenteNix.Program.ApplicatiePrefix + RenteNix.Program.VestigingString + "Administraties","","Terug",false);
		
		// Maps each form field to a property by reflection: column AdministratieCode maps to
		// property pubAdministratieCode, because of the "pub" prefix in the loop below.
		PropertyInfo[] properties = this.GetType().GetProperties();

        for (int i = 0; i < dtFormulierVelden.Rows.Count; i++)
        {
            if (dtFormulierVelden.Rows[i]["FormVeldTabel"].ToString() == "Administraties")
            {
                // For example, FormVeldTabelVeld AdministratieCode gives the filter "Field =
                // 'AdministratieCode'" on the DESCRIBE result. Only fields that exist in the
                // database table go on to the length check.
                string SelectString = "Field = '" + dtFormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString() + "'";
                DataRow[] foundRows = DescribeTables.dtDescribeAdministraties.Select(SelectString);
                if (foundRows.GetUpperBound(0) > -1)
                {
					int intArrayIndex = -1;
					// A linear search. Setting x past the upper bound ends the loop after the
					// first match.
					for (int x = 0; x <= properties.GetUpperBound(0); x++)
						if (properties[x].Name == "pub" + dtFormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString())
						{
							intArrayIndex = x;
							x = properties.GetUpperBound(0) + 1; 
						}

					string strDescribeType = foundRows[0]["Type"].ToString();
					if (strDescribeType.Contains("varchar"))
					{
						// The 8 skips the text "varchar(". For "varchar(50)", the last ")" is at
						// index 10, so Substring(8, 2) gives "50".
						int intVarcharFieldLength = System.Convert.ToInt32((strDescribeType.Substring(8,strDescribeType.LastIndexOf(")") - 8)));
						// The property value is turned into text and its length is compared with
						// the column width. A 51-character code against varchar(50) shows the
						// message and stops the save with false, before any SQL is built.
						if (properties[intArrayIndex].GetValue(this).ToString().Length > intVarcharFieldLength)
						{
							ZendatixMessageBoxNew.Show("Ingevulde waarde " + properties[intArrayIndex].GetValue(this).ToString() + " is " + properties[intArrayIndex].GetValue(this).ToString().Length.ToString() + ", de maximaal toegestane lengte is " + intVarcharFieldLength.ToString(),"", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");	
							return (false);
						}
					}
                }
            }
        }

		// Builds the insert statement. AdministratieID is left out of the column list. Booleans
		// are written through ToString, which gives True/False, a form MySQL accepts. Beginsaldo
		// is written with the invariant culture, so the decimal separator is always a point. In
		// strings, double quotes become single quotes and backslashes are doubled before the value
		// is wrapped in double quotes, so a"b\c is written as "a'b\\c". Dates go through
		// MaakMySqlDatumTijd.
		string sqlInsert = "Insert into " + RenteNix.Program.ApplicatiePrefix + RenteNix.Program.VestigingString + "Administraties(" + "AdministratieActief" + ", " + "AdministratieBankDefinitie" + ", " + "AdministratieBeginsaldo" + ", " + "AdministratieCode" + ", " + "AdministratieDatumEinde" + ", " + "AdministratieDatumStart" + ", " + "AdministratieJaar" + ", " + "AdministratieLastChangeDate" + ", " + "AdministratieLogAantekening" + ", " + "AdministratieLogComputer" + ", " + "AdministratieLogDatum" + ", " + "AdministratieLogGebruiker" + ", " + "AdministratieLogProgramVersion" + ") values (" + pubAdministratieActief.ToString() + ", " + pubAdministratieBankDefinitie.ToString() + ", " + pubAdministratieBeginsaldo.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", \"" + pubAdministratieCode.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieDatumEinde, true) + ", " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieDatumStart, true) + ", " + pubAdministratieJaar.ToString() + ", " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieLastChangeDate, true) + ", \"" + pubAdministratieLogAantekening.Replace("\"", "'").Replace("\\", "\\\\") + "\", \"" + pubAdministratieLogComputer.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieLogDatum, true) + ", \"" + pubAdministratieLogGebruiker.Replace("\"", "'").Replace("\\", "\\\\") + "\", \"" + pubAdministratieLogProgramVersion.Replace("\"", "'").Replace("\\", "\\\\") + "\") ";
        // Under MySQL's ON DUPLICATE KEY UPDATE, an insert that collides with an existing unique
        // key updates that row with the same values instead.
        sqlInsert += " on duplicate key update " + "AdministratieActief" + " =  " + pubAdministratieActief.ToString() + ", " + "AdministratieBankDefinitie" + " =  " + pubAdministratieBankDefinitie.ToString() + ", " + "AdministratieBeginsaldo" + " =  " + pubAdministratieBeginsaldo.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + "AdministratieCode" + " =  \"" + pubAdministratieCode.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + "AdministratieDatumEinde" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieDatumEinde, true) + ", " + "AdministratieDatumStart" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieDatumStart, true) + ", " + "AdministratieJaar" + " =  " + pubAdministratieJaar.ToString() + ", " + "AdministratieLastChangeDate" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieLastChangeDate, true) + ", " + "AdministratieLogAantekening" + " =  \"" + pubAdministratieLogAantekening.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + "AdministratieLogComputer" + " =  \"" + pubAdministratieLogComputer.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + "AdministratieLogDatum" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieLogDatum, true) + ", " + "AdministratieLogGebruiker" + " =  \"" + pubAdministratieLogGebruiker.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + "AdministratieLogProgramVersion" + " =  \"" + pubAdministratieLogProgramVersion.Replace("\"", "'").Replace("\\", "\\\\") + "\"" + "";

        // For any ID other than -1, the insert is discarded and replaced by a plain update keyed
        // on the ID. For example, ID 12 ends with "where AdministratieID = 12".
        if (pubAdministratieID > -1)
        {
			sqlInsert = "Update " + RenteNix.Program.ApplicatiePrefix + RenteNix.Program.VestigingString + "Administraties" + " set " + "AdministratieActief" + " =  " + pubAdministratieActief.ToString() + ", " + "AdministratieBankDefinitie" + " =  " + pubAdministratieBankDefinitie.ToString() + ", " + "AdministratieBeginsaldo" + " =  " + pubAdministratieBeginsaldo.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + "AdministratieCode" + " =  \"" + pubAdministratieCode.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + "AdministratieDatumEinde" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieDatumEinde, true) + ", " + "AdministratieDatumStart" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieDatumStart, true) + ", " + "AdministratieJaar" + " =  " + pubAdministratieJaar.ToString() + ", " + "AdministratieLastChangeDate" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieLastChangeDate, true) + ", " + "AdministratieLogAantekening" + " =  \"" + pubAdministratieLogAantekening.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + "AdministratieLogComputer" + " =  \"" + pubAdministratieLogComputer.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + "AdministratieLogDatum" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubAdministratieLogDatum, true) + ", " + "AdministratieLogGebruiker" + " =  \"" + pubAdministratieLogGebruiker.Replace("\"", "'").Replace("\\", "\\\\") + "\", " + "AdministratieLogProgramVersion" + " =  \"" + pubAdministratieLogProgramVersion.Replace("\"", "'").Replace("\\", "\\\\") + "\"" + " where AdministratieID = " + pubAdministratieID.ToString();
        }
		
		try
		{
			// A false result from RunSQLAsync returns false at once and skips the cache refresh.
			if (!await ZendatixMySql.RunSQLAsync(sqlInsert,"",true,true,"Aanroepende functie niet ingesteld"))
				return(false);
		}
		catch
		{
			// If RunSQLAsync throws, the full SQL is shown only when the Program flag is set, and
			// a generic message is shown otherwise. Execution then goes on to the cache refresh
			// and the method returns true.
			if (RenteNix.Program.ZendatixMedewerker)
				RenteNix.ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert,"", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
			else
				RenteNix.ZendatixMessageBoxNew.Show("Waarschuw SolsaTix, bewaren niet gelukt (onjuiste sql instructie)","", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
		}

		// Clears the cache and forces a reload, so later lookups through LaadData and
		// dtAdministratiesActief see the saved row.
		_dtAdministraties = new DataTable();
		await (pubdtAdministraties(true));

		return(true);
	}
	
	/// <summary>
	/// A per-instance cache of active rows, built from the static table. Saves do not refresh it;
	/// only a call with RefreshDataTable set rebuilds it.
	/// </summary>
	DataTable _dtAdministratiesActief = new DataTable();
	public async Task<DataTable> dtAdministratiesActief (bool RefreshDataTable = false)
    {		
		if (_dtAdministratiesActief.Columns.Count == 0 || RefreshDataTable)
        {	string SelectString = "AdministratieActief = true ";
			
			System.Data.DataRow[] results = (await pubdtAdministraties(false)).Select(SelectString);
			// When no row is active, the whole table is used instead of an empty one, because
			// CopyToDataTable would throw on zero rows. That branch stores a reference to the
			// static cache itself, not a copy.
			if (results.GetUpperBound(0) > -1)
			{
				_dtAdministratiesActief = results.CopyToDataTable<DataRow>();
			}
			else
			{
				DataTable dtTemp = await pubdtAdministraties(false);
				_dtAdministratiesActief = dtTemp;
			}
        }
		
		return (_dtAdministratiesActief);
    }
	
	static void CheckdtAdministraties(DataTable dtAdministraties)
    {
    }
	
	/// <summary>Laad een tabel in het formulier frmLaad</summary>
	/// <param name="frmLaad">A Windows Form</param>
	/// <param name="IntPrimaryKey">An Integer</param>
	/// <returns>True if form is loaded correctly</returns>
    public async Task<bool>LaadDataToForm(ZendatixForm frmLaad, int IntPrimaryKey)
    {
        return await LaadDataToFormGenerated(frmLaad, IntPrimaryKey);
    }
	
	/// <summary>Bewaart een stamgegeven van tabel Administraties, in deze tabel wordt o.a. het administratiejaar, 
	/// het begin- en eindjaar bewaard</summary>  
	/// <returns>True</returns>
	public async Task<bool>SaveData()
    {
        // Log fields are filled only when they are empty, or MinValue for the date, so values that
        // were already set or loaded are kept on later saves.
        if (pubAdministratieLogGebruiker == "")
            pubAdministratieLogGebruiker = RenteNix.Program.Gebruiker;
        if (pubAdministratieLogComputer == "")
            pubAdministratieLogComputer = Environment.MachineName;
        if (pubAdministratieLogDatum == DateTime.MinValue)
            pubAdministratieLogDatum = DateTime.Now;
        return await SaveDataGenerated();
    }	

	/// <summary>Bewaart de gegevens uit het formulier frmSave</summary>
	public async Task<bool>SaveDataFromForm(ZendatixForm frmSave)
    {
        return await SaveDataFromFormGenerated(frmSave);
    }

	/// <summary>Laad een formulier met de administratieData van deze klasse</summary>
	/// <param name="Formulier">A Windows Form</param>
	async Task<bool>LaadDataToFormSync(ZendatixForm Formulier)
    {
		// Passes itself as the record to load, so the overload below fills and writes this same
		// object.
		Administraties AdministratiesDossier = this;
        return await LaadDataToFormSync(AdministratiesDossier, Formulier);
    }
	
	/// <summary>
	/// Laad een formulier met de administratieData die door de aanroepende functie reeds in de klasse is bewaard
	/// </summary>
	/// <param name="AdministratiesDossier">Klasse DataLayer.Administraties</param>
	/// <param name="Formulier">A Windows Form</param>
	public async Task<bool>LaadDataToFormSync(Administraties AdministratiesDossier, ZendatixForm Formulier)
    {
		// Field definitions are fetched only while the instance table has no rows. After that they
		// are reused, even when a later call passes a different form.
		if (dtFormulierVelden.Rows.Count == 0)
		{
			dtFormulierVelden = await FormulierVelden(Formulier);
		}
		
		// Loads the record that was passed in, whose ID must already be set. Its true or false
		// result is not checked before the form is written.
		await AdministratiesDossier.LaadDataGenerated();
		return DataLayersUtil.WritePropertiesToForm(Formulier,dtFormulierVelden,AdministratiesDossier);
    }

	/// <summary>
	/// Laad administratie stamgegeven
	/// </summary>		
    public async Task<bool>LaadData()
    {
        return await LaadDataGenerated();
    }

	/// <summary>Haalt de formuliervelden van tabel Administraties op voor het formulier</summary>
	/// <param name="Formulier">A Windows Form</param>
	public static async Task<DataTable> FormulierVelden(ZendatixForm Formulier)
	{
		try
		{
			// For a form named frmX, this filters on "FormVeldFormulier = 'frmX'  and
			// FormVeldTabel = 'Administraties'". CopyToDataTable throws when no row matches, which
			// leads to the catch block and a null return.
			return (await Formulieren.dtFormulierVeldenAsync()).Select("FormVeldFormulier = '" + Formulier.Name + "' " + " and " + " FormVeldTabel = 'Administraties'").CopyToDataTable();
		}
		catch
		{
			ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw SolsaTix","", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
			return (null);
		}
	}
		
		private DataTable pubdtFormulierVelden = new System.Data.DataTable();
    }
}
