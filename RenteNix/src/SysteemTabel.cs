/*
 * Reads, writes and counts rows of MySQL system tables that hold a description (Omschrijving), a
 * number (VolgNummer), a string value (sWaarde) and an integer value (nWaarde), either per branch
 * or in a general table. Table names are built from the application prefix plus "cc" for branch
 * -1, or plus the branch number left-padded with zeros. Two static DataTables cache the branch and
 * general tables for name-to-number lookups, and the write methods reset them so the next read
 * reloads them. When a row is missing, most getters copy it from the prefix's
 * ccSysteemTabelStandaard defaults table and then call themselves again to read the new row. The
 * integer getters also act as counters: a non-zero Increment is added to nWaarde and stored, and
 * the async path also remembers the values it has handed out.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
	public class SysteemTabel
	{
		/// <summary>
		/// Cache of the current branch's system table, filled on first read through the property
		/// below and shared by every caller in the process.
		/// </summary>
		private static DataTable _dtSysteemTabelVestiging = new DataTable();
		public static DataTable dtSysteemTabelVestiging
		{
			get
			{
				// Reloads when the table has no columns or no rows, so a branch table that is
				// empty in the database is queried again on every access.
				if ((_dtSysteemTabelVestiging.Columns.Count == 0) || (_dtSysteemTabelVestiging.Rows.Count == 0))
				{
					string ClientString = Program.VestigingString;
					// A branch string of "-1" or empty falls back to the general table; for
					// example prefix P with branch string "003" reads P003SysteemTabel, and "-1"
					// reads PccSysteemTabel.
					if ((ClientString == "-1") || (ClientString == ""))
					{
						ClientString = "cc";
					}

					string strSelect = "Select * from " + Program.ApplicatiePrefix + ClientString + "SysteemTabel ;";
					try
					{
						_dtSysteemTabelVestiging = ZendatixMySql.dtAlgemeen(strSelect, Program.ConnectString, "", true);
					}
					catch
					{
						// On a failed load only a message is shown, and the previous (empty) table
						// is returned, so Select on it finds nothing.
						ZendatixMessageBoxNew.Show("Systeemtabel vestiging bestaat niet, maak deze aan of waarschuw Zendatix Consultancy");
					}

				}
				return _dtSysteemTabelVestiging;
			}
			set
			{
				_dtSysteemTabelVestiging = value;
			}
		}

		/// <summary>
		/// Cache of the general (cc) table; unlike the branch cache it reloads only when it has no
		/// columns, so a loaded table with zero rows stays cached.
		/// </summary>
		private static DataTable _dtSysteemTabelAlgemeen = new DataTable();
		public static DataTable dtSysteemTabelAlgemeen
		{
			get
			{
				if (_dtSysteemTabelAlgemeen.Columns.Count == 0)
				{
					_dtSysteemTabelAlgemeen = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccSysteemTabel ;", Program.ConnectString, "", true);
				}
				return _dtSysteemTabelAlgemeen;
			}
			set
			{
				_dtSysteemTabelAlgemeen = value;
			}
		}

		// Deze functie kijkt eerst in can reeds opgehaalde systeemtabel, wordt hier de waarde niet gevonden dan pas wordt er gekeken in de database.
		// Hierdoor is deze functie een shunt sneller dan wel in database
		public static async Task<int> HaalSysteemTabelIntOpNaamAsync(int Vestiging, string NaamSysteemVolgnummer, int Increment, string ConnectString = "")
		{
			// Resolves a name to its VolgNummer from the cached tables and hands the counting to
			// HaalSysteemTabelIntAsync; ClientString is used only for the table the default row is
			// inserted into.
			string ClientString = BerekenVestigingString(Vestiging);
			if (Vestiging == -1)
			{
				ClientString = "cc";
			}
			// With no prefix no table name can be built, so the method returns -1; the message is
			// suppressed on a development machine.
			if (Program.ApplicatiePrefix == "")
			{
				if (!Computer.IsOntwikkelMachine())
				{
					ZendatixMessageBoxNew.Show("Controleer uw internetverbinding, of applicatie prefix voor dit programma is nog niet gezet, waarschuw Zendatix Consultancy");
				}
				return -1;
			}

			// The branch cache is always searched, which may query the database, even when branch
			// -1 then switches to the general cache.
			DataRow[] FoundRows = dtSysteemTabelVestiging.Select("Omschrijving = '" + NaamSysteemVolgnummer + "'");
			if (Vestiging == -1)
			{
				FoundRows = dtSysteemTabelAlgemeen.Select("Omschrijving = '" + NaamSysteemVolgnummer + "'");
			}
			// GetUpperBound(0) is -1 only for an empty array, so this is the not-found case.
			if (FoundRows.GetUpperBound(0) == -1)
			{
				// Zoek standaard waarde op indien er geen waarde in de database gevonden is
				_dtSysteemTabelVestiging = new DataTable();
				// Reads the default row by name using the ConnectString passed in, not
				// Program.ConnectString as the cache getters do.
				DataTable dtSysteemTabelStandaard = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard where Omschrijving = '" + EscapeSqlString(NaamSysteemVolgnummer) + "';", ConnectString, "Terug");
				// Without a default the name cannot be created, so the error is logged and shown
				// and -1 is returned.
				if (dtSysteemTabelStandaard.Rows.Count == 0)
				{
					string FoutTekst = "Ernstige fout, ga niet door, informeer Zendatix Consultancy en geef de volgende informatie door: geen waarde, " + Program.ApplicatiePrefix + ", " + NaamSysteemVolgnummer;
					await Formulieren.ZendatixFoutmeldingAsync(FoutTekst, "RenteNix.SysteemTabel", "dtSysteemTabelStandaard.Rows.Count == 0");
					ZendatixMessageBoxNew.Show(FoutTekst);
					return -1;
				}

				// Schrijf de standaard waarde naar de systeemtabel
				await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + ClientString + "SysteemTabel (Omschrijving, VolgNummer, nWaarde) values ('" + EscapeSqlString(NaamSysteemVolgnummer) + "', " + dtSysteemTabelStandaard.Rows[0]["VolgNummer"].ToString() + ", " + dtSysteemTabelStandaard.Rows[0]["nWaarde"].ToString() + ") on duplicate key update Omschrijving = '" + EscapeSqlString(NaamSysteemVolgnummer) + "';", ConnectString, true);
				// Both caches are reset after the insert so later name lookups see the new row.
				_dtSysteemTabelVestiging = new DataTable();
				_dtSysteemTabelAlgemeen = new DataTable();
				// Uses the VolgNummer from the default row directly instead of repeating the name
				// lookup.
				return await HaalSysteemTabelIntAsync(Vestiging, Convert.ToInt32(dtSysteemTabelStandaard.Rows[0]["VolgNummer"]), Program.ApplicatiePrefix, Program.AantalCijfersClientTabel, ConnectString, Increment);
			}
			else
			{
				return await HaalSysteemTabelIntAsync(Vestiging, Convert.ToInt32(FoundRows[0]["VolgNummer"]), Program.ApplicatiePrefix, Program.AantalCijfersClientTabel, ConnectString, Increment);
			}
		}

		public static async Task<int> HaalSysteemTabelIntOpNaam(int ClientNummer, string NaamSysteemVolgnummer, int Increment)
		{
			// Same name-based counter as the Async variant, but it queries the database for the
			// name on every call instead of using the caches.
			string ClientString = BerekenVestigingString(ClientNummer);
			if (ClientNummer == -1)
			{
				ClientString = "cc";
			}
			if (Program.ApplicatiePrefix == "")
			{
				ZendatixMessageBoxNew.Show("Controleer uw internetverbinding, of applicatie prefix voor dit programma is nog niet gezet, waarschuw Zendatix Consultancy\r\nNaamSysteemVolgnummer = " + NaamSysteemVolgnummer);
				return -1;
			}

			string strTabelnaam = Program.ApplicatiePrefix + ClientString + "SysteemTabel";

			string strSelect = "Select * from " + strTabelnaam + " where Omschrijving = '" + EscapeSqlString(NaamSysteemVolgnummer) + "';";

			// The memory name passed with the query is built from Program.VestigingString, not
			// from ClientNummer.
			string MemoryTabelnaam = Program.ApplicatiePrefix + Program.VestigingString + "SysteemTabel";
			DataTable dtSysteemTabel = await ZendatixMySql.dtAlgemeenAsync(strSelect, Program.ConnectString, MemoryTabelnaam, false);

			// A null result is reported, except for the name "Foutmeldingnummer", which only
			// unlocks and returns -1.
			if (dtSysteemTabel == null)
			{
				if (NaamSysteemVolgnummer != "Foutmeldingnummer")
				{
					string Tekst = "Ernstige fout, druk pas op OK na overleg met Zendatix Consultancy\r\ndtSysteemtabel is null, in RenteNix.SysteemTabel.HaalSysteemTabelIntOpNaam\r\n" + NaamSysteemVolgnummer;
					Formulieren.ZendatixFoutmelding(Tekst, "RenteNix.SysteemTabel", "dtSysteemTabel = null");
					// Every exit from this method after the query issues "Unlock Tables".
					ZendatixMySql.RunSQL("Unlock Tables", "");
					ZendatixMessageBoxNew.Show(Tekst);
					return -1;
				}
				else
				{
					ZendatixMySql.RunSQL("Unlock Tables", "");
					return -1;
				}
			}
			// A missing row is copied from the defaults table, tables are unlocked, and the method
			// calls itself to read the row it just inserted.
			if (dtSysteemTabel.Rows.Count == 0)
			{
				// Zoek standaard waarde op indien er geen waarde in de database gevonden is
				DataTable dtSysteemTabelStandaard = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard where Omschrijving = '" + EscapeSqlString(NaamSysteemVolgnummer) + "';", Program.ConnectString, "", true);
				if (dtSysteemTabelStandaard.Rows.Count == 0)
				{
					string Tekst = "Ernstige fout, ga niet door, informeer Zendatix Consultancy en geef de volgende informatie door: geen waarde, " + Program.ApplicatiePrefix + ", " + NaamSysteemVolgnummer;
					Formulieren.ZendatixFoutmelding(Tekst, "RenteNix.SysteemTabel", "dtSysteemTabelStandaard.Rows.Count == 0");
					ZendatixMySql.RunSQL("Unlock Tables", "");
					ZendatixMessageBoxNew.Show(Tekst);
					return -1;
				}

				// Schrijf de standaard waarde naar de systeemtabel
				ZendatixMySql.RunSQL("Insert into " + Program.ApplicatiePrefix + ClientString + "SysteemTabel (Omschrijving, VolgNummer, nWaarde) values ('" + EscapeSqlString(NaamSysteemVolgnummer) + "', " + dtSysteemTabelStandaard.Rows[0]["VolgNummer"].ToString() + ", " + dtSysteemTabelStandaard.Rows[0]["nWaarde"].ToString() + ");", Program.ConnectString, true);
				ZendatixMySql.RunSQL("Unlock Tables", "");
				return await HaalSysteemTabelIntOpNaam(ClientNummer, NaamSysteemVolgnummer, Increment);
			}
			else if (dtSysteemTabel.Rows.Count > 1)
			{
				string Tekst = "Ernstige fout, ga niet door, informeer Zendatix Consultancy en geef de volgende informatie door: meer waardes, " + Program.ApplicatiePrefix + ", " + NaamSysteemVolgnummer;
				Formulieren.ZendatixFoutmelding(Tekst, "RenteNix.SysteemTabel", "dtSysteemTabel.Rows.Count > 1");
				ZendatixMessageBoxNew.Show(Tekst);
				ZendatixMySql.RunSQL("Unlock Tables", "");
				return 0;
			}
			else
			{
				// Exactly one row: its VolgNummer is passed to HaalSysteemTabelInt, which applies
				// Increment, and tables are unlocked afterwards.
				int Teruggave = await HaalSysteemTabelInt(ClientNummer, Convert.ToInt32(dtSysteemTabel.Rows[0]["VolgNummer"]), Program.ApplicatiePrefix, Increment);
				ZendatixMySql.RunSQL("Unlock Tables", "");
				return Teruggave;
			}
		}


		/// <summary>
		/// Counter by VolgNummer: AantalCijfersClientTabel 0 and an empty prefix fall back to the
		/// Program values, and the result is the new nWaarde, or 0 when no row or default exists or
		/// on an error.
		/// </summary>
		public static async Task<int> HaalSysteemTabelIntAsync(int Vestiging, int VolgNummer, string ApplicatiePrefix = "", int AantalCijfersClientTabel = 0, string ConnectString = "", int Increment = 1)
		{
			if (AantalCijfersClientTabel == 0)
			{
				AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
			}
			if (ApplicatiePrefix == "")
			{
				ApplicatiePrefix = Program.ApplicatiePrefix;
			}
			try
			{
				string Tabelnaam;
				// Comparing the string form with "-1" is the same test as Vestiging == -1.
				if (Vestiging.ToString() == "-1") // Algemene systeemTabel
				{
					if (ApplicatiePrefix == "WAC")
					{
						Tabelnaam = "WACsSysteemTabel";
					}
					else if (ApplicatiePrefix == "")
					{
						Tabelnaam = "SysteemTabel";
					}
					else
					{
						Tabelnaam = ApplicatiePrefix + "ccSysteemTabel";

					}
				}
				else
				{
					// PadLeft adds zeros but never shortens: branch 7 with 3 digits gives prefix +
					// "007SysteemTabel", and branch 1234 gives prefix + "1234SysteemTabel".
					Tabelnaam = ApplicatiePrefix + Vestiging.ToString().PadLeft(AantalCijfersClientTabel, '0') + "SysteemTabel";
				}

				DataTable DtGevondenInfo = await ZendatixMySql.dtAlgemeenAsync("select " + Tabelnaam + ".* from " + Tabelnaam + " where (((" + Tabelnaam + ".Volgnummer) = " + VolgNummer + "));", ConnectString, "Terug");

				if (DtGevondenInfo.Rows.Count == 0)
				{
					// alle gegevens opslaan in SysteemTabel met SysteemTabelIntWaarde en standaardjaar
					if (await HaalSysteemTabelStandaardInt(VolgNummer, ConnectString, ApplicatiePrefix))
					{
						ZendatixMySql.RunSQL("Insert into " + Tabelnaam + "(Volgnummer, Omschrijving, sWaarde, nWaarde) values (" + VolgNummer + ", '" + EscapeSqlString(SysteemTabelOmschrijving) + "', '" + EscapeSqlString(SysteemTabelStringWaarde) + "', " + SysteemTabelIntWaarde + ");", ConnectString, true);
						// Voer de functie OpnieuwUitvoeren daar veld nu wel aanwezig is
						return await HaalSysteemTabelIntAsync(Vestiging, VolgNummer, ApplicatiePrefix, AantalCijfersClientTabel, ConnectString, Increment);
					}
					else
					{
						// After this message, control falls through to the unlock below and the
						// method returns 0.
						ZendatixMessageBoxNew.Show("Volgnummer " + VolgNummer + " is niet gedefinieerd in " + ApplicatiePrefix + "ccSysteemTabelStandaard. Waarschuw Zendatix Consultancy");
					}
				}
				else
				{
					// With Increment 0 the stored value is only read; with nWaarde 41 and
					// Increment 1 the value 42 is written and becomes the candidate result.
					int NewSysteemValue = Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"]);
					if (Increment != 0)
					{
						NewSysteemValue = Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"]) + Increment;
						await ZendatixMySql.RunSQLAsync("Update " + Tabelnaam + " set nWaarde = " + NewSysteemValue + " where VolgNummer = " + VolgNummer, ConnectString, true); // Bij lokaal netwerkt geen foutmeldingszoeken inschakelen. als meldingen bij afsluiten programma. Het blijken ruimtemeldingen te zijn
					}
					// Nooit 2x zelfde waarde nieuwe waarde is minimale waarde + 1, wordt tegelijk pc gaat dit gedurende verwerken moet gebeuren gaat toch if niet
					NewSysteemValue = ControleerSysteemTabelWaarde(Tabelnaam, VolgNummer, Increment, NewSysteemValue);
					// Before this unlock, ControleerSysteemTabelWaarde has compared the value with
					// the last one this process handed out for the same VolgNummer and may have
					// raised it.
					ZendatixMySql.RunSQL("Unlock Tables", ""); // Bij lokaal netwerkt geen foutmeldingszoeken inschakelen. als meldingen bij afsluiten programma. Het blijken ruimtemeldingen te zijn
					return NewSysteemValue;
				}
				ZendatixMySql.RunSQL("Unlock Tables", ""); // Bij lokaal netwerkt geen foutmeldingszoeken inschakelen. als meldingen bij afsluiten programma. Het blijken ruimtemeldingen te zijn
				// Reached only when neither the row nor a default exists.
				return 0;
			}
			catch (Exception e)
			{
				// An exception whose message holds this text causes the tables to be unlocked and
				// the whole call repeated with the same arguments.
				if (e.Message.IndexOf("Inbreuk op gelijktijdige uitvoering") > -1)   // Sukkel de uitzondering Inbreuk op gelijktijdige uitvoering vinden
				{
					ZendatixMySql.RunSQL("Unlock Tables", ""); // Bij lokaal netwerkt geen foutmeldingszoeken inschakelen. als meldingen bij afsluiten programma. Het blijken ruimtemeldingen te zijn
					return await HaalSysteemTabelIntAsync(Vestiging, VolgNummer, ApplicatiePrefix, AantalCijfersClientTabel, ConnectString, Increment);
				}
				else
				{
					// Any other exception unlocks, shows its message and returns 0.
					ZendatixMySql.RunSQL("Unlock Tables", ""); // Bij lokaal netwerkt geen foutmeldingszoeken inschakelen. als meldingen bij afsluiten programma. Het blijken ruimtemeldingen te zijn
					ZendatixMessageBoxNew.Show(e.Message);
					return 0;
				}
			}
		}

		/// <summary>
		/// Only positive increments are checked. The last value handed out per VolgNummer is kept
		/// in dtSysteemTabelWaardes, whose columns are added on first use. Example: memory holds 42
		/// and the database gives 42 again; because 42 &gt;= 42 the case is reported, the value
		/// becomes 43, 43 is written back, and memory stores 43.
		/// </summary>
		private static int ControleerSysteemTabelWaarde(string Tabelnaam, int VolgNummer, int Increment, int NewSysteemValue)
		{
			if (Increment > 0)  // Nooit 2x zelfde waarde nieuwe waarde is minimale waarde + 1, wordt tegelijk pc gaat dit gedurende verwerken moet gebeuren gaat toch if niet
			{
				if (dtSysteemTabelWaardes.Columns.Count == 0)
				{
					dtSysteemTabelWaardes.Columns.Add(new DataColumn("VolgNummer", typeof(int)));
					dtSysteemTabelWaardes.Columns.Add(new DataColumn("nWaarde", typeof(int)));
				}
				DataRow[] rows = dtSysteemTabelWaardes.Select("VolgNummer = " + VolgNummer.ToString());
				// The first value for a VolgNummer is simply remembered.
				if (rows.GetUpperBound(0) == -1)
				{
					dtSysteemTabelWaardes.Rows.Add(new object[] { VolgNummer, NewSysteemValue });
				}
				else
				{
					if (Convert.ToInt32(rows[0]["nWaarde"]) >= NewSysteemValue)
					{
						// The report runs without being awaited, so its outcome does not hold up
						// the counter.
						clAsync.FireAndForget(Formulieren.ZendatixFoutmeldingAsync("Dubbele Systeemtabelwaarde bij volgnummer: " + VolgNummer, "RenteNix.SysteemTabel.HaalSysteemTabelIntAsync", "Systeemtabelwaarde is opgehoogd omdat vorige regel nog niet verwerkt was. " + Program.Applicatie + ", volgnummer: " + VolgNummer.ToString() + ", waarde " + NewSysteemValue));
						NewSysteemValue = Convert.ToInt32(rows[0]["nWaarde"]) + Increment;
						// This update passes an empty connection string, not the ConnectString of
						// the calling method.
						ZendatixMySql.RunSQL("update " + Tabelnaam + " set nWaarde = " + NewSysteemValue + " where VolgNummer = " + VolgNummer, "", true);
					}
					// The memory row is updated even when there was no conflict, so it always
					// holds the latest value returned.
					rows[0]["nWaarde"] = NewSysteemValue;
				}
			}
			return NewSysteemValue;
		}

		/// <summary>
		/// Overload that counts up by one.
		/// </summary>
		public static async Task<int> HaalSysteemTabelInt(int ClientNummer, int VolgNummer, string ApplicatiePrefix)
		{
			return await HaalSysteemTabelInt(ClientNummer, VolgNummer, ApplicatiePrefix, 1);
		}

		/// <summary>
		/// Synchronous counter that never inserts defaults: a missing row gives a message and -1.
		/// If the first update reports failure, Increment is added once more and written without
		/// checking again, so 41 with Increment 1 becomes 42, and 43 if that first write failed.
		/// Exceptions return 0.
		/// </summary>
		public static int HaalSysteemTabelIntSync(int ClientNummer, int VolgNummer, string ApplicatiePrefix, int Increment)
		{
			try
			{
				string Tabelnaam;
				if (ClientNummer.ToString() == "-1") // Algemene systeemTabel
				{
					if (ApplicatiePrefix == "WAC")
					{
						Tabelnaam = "WACsSysteemTabel";
					}
					else if (ApplicatiePrefix == "")
					{
						Tabelnaam = "SysteemTabel";
					}
					else
					{
						Tabelnaam = ApplicatiePrefix + "ccSysteemTabel";

					}
				}
				else
				{
					Tabelnaam = ApplicatiePrefix + ClientNummer.ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + "SysteemTabel";
				}

				// Uses an empty connection string and Program.AantalCijfersClientTabel for the
				// padding.
				DataTable DtGevondenInfo = ZendatixMySql.dtAlgemeen("select " + Tabelnaam + ".* from " + Tabelnaam + " where (((" + Tabelnaam + ".Volgnummer) = " + VolgNummer + "));", "", "", true);

				if (DtGevondenInfo.Rows.Count == 0)
				{
					ZendatixMessageBoxNew.Show("Zendatix Consultancy 2017-2022", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "formulier");
					return -1;
				}

				else
				{
					if (Increment != 0)
					{
						DtGevondenInfo.Rows[0]["nWaarde"] = Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"]) + Increment;
						if (!ZendatixMySql.RunSQL("Update " + Tabelnaam + " set nWaarde = " + DtGevondenInfo.Rows[0]["nWaarde"] + " where VolgNummer = " + VolgNummer, ""))   // Het programma kan nog andere waardes released hebben.  dus opnieuw invoeren IDS-841569
						{
							DtGevondenInfo.Rows[0]["nWaarde"] = Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"]) + Increment;
							ZendatixMySql.RunSQL("Update " + Tabelnaam + " set nWaarde = " + DtGevondenInfo.Rows[0]["nWaarde"] + " where VolgNummer = " + VolgNummer, "");
						}
					}
					return Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"]);
				}
			}
			catch (Exception e)
			{
				ZendatixMessageBoxNew.Show(e.Message);
				return 0;
			}
		}


		/// <summary>
		/// Async counter by VolgNummer that inserts a missing row from the defaults before
		/// counting; the select itself runs synchronously, and no "Unlock Tables" is issued here.
		/// </summary>
		public static async Task<int> HaalSysteemTabelInt(int ClientNummer, int VolgNummer, string ApplicatiePrefix, int Increment)
		{
			try
			{
				string Tabelnaam;
				if (ClientNummer.ToString() == "-1") // Algemene systeemTabel
				{
					if (ApplicatiePrefix == "WAC")
					{
						Tabelnaam = "WACsSysteemTabel";
					}
					else if (ApplicatiePrefix == "")
					{
						Tabelnaam = "SysteemTabel";
					}
					else
					{
						Tabelnaam = ApplicatiePrefix + "ccSysteemTabel";

					}
				}
				else
				{
					Tabelnaam = ApplicatiePrefix + ClientNummer.ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + "SysteemTabel";
				}

				// Queries with an empty connection string, while the default lookup below uses
				// Program.ConnectString.
				DataTable DtGevondenInfo = ZendatixMySql.dtAlgemeen("select " + Tabelnaam + ".* from " + Tabelnaam + " where (((" + Tabelnaam + ".Volgnummer) = " + VolgNummer + "));", "", "", true);

				if (DtGevondenInfo.Rows.Count == 0)
				{
					// alle gegevens opslaan in SysteemTabel met SysteemTabelIntWaarde en standaardjaar
					if (await HaalSysteemTabelStandaardInt(VolgNummer, Program.ConnectString, ApplicatiePrefix))
					{
						// After inserting the default row the method calls itself, so the
						// increment is applied to the new row.
						await ZendatixMySql.RunSQLAsync("Insert into " + Tabelnaam + " (VolgNummer, Omschrijving, sWaarde, nWaarde) values (" + VolgNummer + ", '" + EscapeSqlString(SysteemTabelOmschrijving) + "', '" + EscapeSqlString(SysteemTabelStringWaarde) + "', " + SysteemTabelIntWaarde + ")", "", true);
						// Voer de functie OpnieuwUitvoeren daar veld nu wel aanwezig is
						return await HaalSysteemTabelInt(ClientNummer, VolgNummer, ApplicatiePrefix, Increment);
					}
					else
					{
						ZendatixMessageBoxNew.Show("Volgnummer " + VolgNummer + " is niet gedefinieerd in " + ApplicatiePrefix + "ccSysteemTabelStandaard. Waarschuw Zendatix Consultancy");
					}
				}
				else
				{
					if (Increment != 0)
					{
						DtGevondenInfo.Rows[0]["nWaarde"] = Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"]) + Increment;
						// A failed update gets one further increment and write, the same retry as
						// in HaalSysteemTabelIntSync.
						if (!ZendatixMySql.RunSQL("Update " + Tabelnaam + " set nWaarde = " + DtGevondenInfo.Rows[0]["nWaarde"] + " where VolgNummer = " + VolgNummer, ""))   // Het programma kan nog andere waardes released hebben.  dus opnieuw invoeren IDS-841569
						{
							DtGevondenInfo.Rows[0]["nWaarde"] = Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"]) + Increment;
							ZendatixMySql.RunSQL("Update " + Tabelnaam + " set nWaarde = " + DtGevondenInfo.Rows[0]["nWaarde"] + " where VolgNummer = " + VolgNummer, "");
						}
					}
					return Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"]);
				}
				// Returned only when no default exists for the VolgNummer.
				return 0;
			}
			catch (Exception e)
			{
				if (e.Message.IndexOf("Inbreuk op gelijktijdige uitvoering") > -1)   // Sukkel de uitzondering Inbreuk op gelijktijdige uitvoering vinden
				{
					// The retry goes through the three-argument overload, so it always counts up
					// by 1 whatever Increment was passed.
					return await HaalSysteemTabelInt(ClientNummer, VolgNummer, ApplicatiePrefix);
				}
				else
				{
					ZendatixMessageBoxNew.Show(e.Message);
					return 0;
				}
			}
		}

		/// <summary>
		/// Gives "cc" for -1 and the zero-padded number otherwise, e.g. 5 with 3 digits gives
		/// "005".
		/// </summary>
		private static string BerekenVestigingString(int Vestiging)
		{
			string ClientString = Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
			if (Vestiging == -1)
			{
				ClientString = "cc";
			}
			return ClientString;
		}

		private static string EscapeSqlString(string Waarde)
		{
			// A null value becomes an empty string, and MySqlHelper.EscapeString escapes quotes
			// and backslashes so the value fits inside a quoted SQL literal.
			return MySqlHelper.EscapeString(Waarde ?? "");
		}

		/// <summary>
		/// Finds the VolgNummer for a name in the cached tables; for a branch it falls back to the
		/// defaults table, while for -1 a name not in the general cache gives -1 without checking
		/// the defaults. Returns -1 whenever no number is found.
		/// </summary>
		private static int ZoekVolgnummerSysteemTabelOpNaam(int Vestiging, string SysteemTabelVeldNaam)
		{
			string strSearch = "Omschrijving = '" + SysteemTabelVeldNaam + "'";
			DataRow[] FoundRows = dtSysteemTabelVestiging.Select(strSearch);

			string ClientString = BerekenVestigingString(Vestiging);

			if (Vestiging == -1)
			{
				FoundRows = dtSysteemTabelAlgemeen.Select(strSearch);
			}
			int Volgnummer = 0;
			if (FoundRows.GetUpperBound(0) == -1)
			{
				if (Vestiging == -1)
				{
					return -1;
				}
				DataTable dtSysteemTabelStandaard = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard where Omschrijving = '" + EscapeSqlString(SysteemTabelVeldNaam) + "'", "", "", true);
				if (dtSysteemTabelStandaard.Rows.Count == 0)
				{
					ZendatixMessageBoxNew.Show("SysteemTabelwaarde " + SysteemTabelVeldNaam + " niet gedefinieerd, waarschuws Zendatix Consultancy");
					return -1;
				}
				Volgnummer = Convert.ToInt32(dtSysteemTabelStandaard.Rows[0]["VolgNummer"]);
			}
			else
			{
				Volgnummer = Convert.ToInt32(FoundRows[0]["VolgNummer"]);
			}
			return Volgnummer;
		}

		public static bool SchrijfSysteemTabelStringOpNaam(int Vestiging, string SysteemTabelVeldNaam, string SysteemTabelWaarde)
		{
			// Name lookup happens first; an unknown name writes nothing and returns false.
			int Volgnummer = ZoekVolgnummerSysteemTabelOpNaam(Vestiging, SysteemTabelVeldNaam);
			if (Volgnummer == -1)
				return false;

			string ClientString = BerekenVestigingString(Vestiging);

			// Insert or, on a duplicate key, update only sWaarde; the value sits inside double
			// quotes after escaping, and new rows get nWaarde 0.
			ZendatixMySql.RunSQL("Insert into " + Program.ApplicatiePrefix + (ClientString) + "SysteemTabel (VolgNummer,  Omschrijving, sWaarde, nWaarde) values (" + Volgnummer + ", '" + EscapeSqlString(SysteemTabelVeldNaam) + "', \"" + EscapeSqlString(SysteemTabelWaarde) + "\", 0) on duplicate key update sWaarde = \"" + EscapeSqlString(SysteemTabelWaarde) + "\"", "", true);

			// Assigning new tables through the property setters empties both caches, so the next
			// read reloads them.
			dtSysteemTabelAlgemeen = new DataTable();
			dtSysteemTabelVestiging = new DataTable();

			return true;
		}

		public static bool SchrijfSysteemTabelIntOpNaam(int Vestiging, string SysteemTabelVeldNaam, int SysteemTabelWaarde)
		{
			int Volgnummer = ZoekVolgnummerSysteemTabelOpNaam(Vestiging, SysteemTabelVeldNaam);
			if (Volgnummer == -1)
				return false;
			string ClientString = BerekenVestigingString(Vestiging);

			// Same upsert for the integer value; a new row gets an empty sWaarde and a duplicate
			// key updates only nWaarde.
			ZendatixMySql.RunSQL("Insert into " + Program.ApplicatiePrefix + (ClientString) + "SysteemTabel (VolgNummer,  Omschrijving, sWaarde, nWaarde) values (" + Volgnummer + ", '" + EscapeSqlString(SysteemTabelVeldNaam) + "', \"\"," + SysteemTabelWaarde + ") on duplicate key update nWaarde = " + SysteemTabelWaarde, "", true);

			dtSysteemTabelAlgemeen = new DataTable();
			dtSysteemTabelVestiging = new DataTable();

			return true;
		}

		public static bool SchrijfSysteemTabel(int Vestiging, int VolgNummer, string ApplicatiePrefix, int AantalCijfersClientTabel, string ConnectString, string sWaarde, int nWaarde)
		{
			// Unlike the getters, this naming has no case for an empty prefix, so -1 with no
			// prefix gives "ccSysteemTabel".
			string Tabelnaam;
			if (Vestiging.ToString() == "-1") // Algemene systeemTabel
			{
				if (ApplicatiePrefix == "WAC")
				{
					Tabelnaam = "WACsSysteemTabel";
				}
				else
				{
					Tabelnaam = ApplicatiePrefix + "ccSysteemTabel";
				}
			}
			else
			{
				Tabelnaam = ApplicatiePrefix + Vestiging.ToString().PadLeft(AantalCijfersClientTabel, '0') + "SysteemTabel";
			}
			DataTable DtGevondenInfo = ZendatixMySql.dtAlgemeen("select " + Tabelnaam + ".* from " + Tabelnaam + " where (((" + Tabelnaam + ".Volgnummer) = " + VolgNummer + "));", "", "", true);
			if (DtGevondenInfo.Rows.Count == 0)
			{
				// A missing row is inserted with a fixed description instead of one from the
				// defaults table.
				ZendatixMySql.RunSQL("Insert into " + Tabelnaam + "(Volgnummer, Omschrijving, sWaarde, nWaarde) values (" + VolgNummer + ", 'Automatisch toegevoegd', '" + EscapeSqlString(sWaarde) + "', " + nWaarde + ");", "", true);
			}
			else
			{
				// An empty sWaarde or an nWaarde of 0 keeps the stored value, so this method
				// cannot set sWaarde to empty or nWaarde to 0 on an existing row.
				if (sWaarde != "")
				{
					DtGevondenInfo.Rows[0]["sWaarde"] = sWaarde;
				}
				if (nWaarde != 0)
				{
					DtGevondenInfo.Rows[0]["nWaarde"] = nWaarde;
				}
				ZendatixMySql.RunSQL("Update " + Tabelnaam + " set sWaarde = '" + EscapeSqlString(DtGevondenInfo.Rows[0]["sWaarde"].ToString()) + "', nWaarde =  " + DtGevondenInfo.Rows[0]["nWaarde"] + " where VolgNummer = " + VolgNummer, "", true);
			}
			return true;
		}

		/// <summary>
		/// Reads sWaarde by name. Empty prefix, -1 digits and an empty connection string fall back
		/// to the Program values, and any negative ClientNummer selects the cc table. Failures
		/// return marker strings instead of throwing: "FOUT" for no default, "FOUT2" for several
		/// defaults, "FOUT3" for a number already in use, and "FOUT 11" for several rows.
		/// </summary>
		public static async Task<string> HaalSysteemTabelStringOpNaam(int ClientNummer, string NaamSysteemTabelWaarde, string ApplicatiePrefix = "", int AantalCijfersClientTabel = -1, string ConnectString = "")
		{
			if (ApplicatiePrefix == "")
			{
				ApplicatiePrefix = Program.ApplicatiePrefix;
			}
			if (AantalCijfersClientTabel == -1)
			{
				AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
			}
			if (ConnectString == "")
			{
				ConnectString = Program.ConnectString;
			}
			string Tabelnaam = ApplicatiePrefix + "cc";
			if (ClientNummer >= 0)
			{
				Tabelnaam = ApplicatiePrefix + ClientNummer.ToString().PadLeft(AantalCijfersClientTabel, '0');
			}

			DataTable dtSysteemTabel = ZendatixMySql.dtAlgemeen("Select * from " + Tabelnaam + "SysteemTabel where Omschrijving = '" + EscapeSqlString(NaamSysteemTabelWaarde) + "';", ConnectString, "", true);

			if (dtSysteemTabel.Rows.Count == 0)
			{
				// Zoek standaard waarde op
				DataTable dtSysteemTabelStandaard = ZendatixMySql.dtAlgemeen("Select * from " + ApplicatiePrefix + "ccSysteemTabelStandaard where Omschrijving = '" + EscapeSqlString(NaamSysteemTabelWaarde) + "';", ConnectString, "", true);
				if (dtSysteemTabelStandaard.Rows.Count == 0)
				{
					ZendatixMessageBoxNew.Show("Systeemtabelwaarde: " + NaamSysteemTabelWaarde + " niet aangetroffen, waarschuw Zendatix Consultancy");
					return "FOUT";
				}
				else if (dtSysteemTabelStandaard.Rows.Count > 1)
				{
					ZendatixMessageBoxNew.Show("Er zijn meerdere standaardwaarde's voor: " + NaamSysteemTabelWaarde + " aangetroffen, waarschuw Zendatix Consultancy");
					return "FOUT2";
				}
				else
				{
					// Bestaat de systeemTabelwaarde maar is hij hernoemt
					DataTable dt = ZendatixMySql.dtAlgemeen("Select * from " + Tabelnaam + "SysteemTabel where Volgnummer = " + dtSysteemTabelStandaard.Rows[0]["Volgnummer"] + ";", ConnectString, "", true);
					if (dt.Rows.Count > 0)
					{
						ZendatixMessageBoxNew.Show("Geprobeerd wordt om systeemtabelwaarde ");
						return "FOUT3";
					}

					// Schrijf de waarde naar de systeemtabel
					ZendatixMySql.RunSQL("Insert into " + Tabelnaam + "SysteemTabel (Volgnummer, Omschrijving, sWaarde, nWaarde) Values (" + dtSysteemTabelStandaard.Rows[0]["Volgnummer"] + ", '" + EscapeSqlString(dtSysteemTabelStandaard.Rows[0]["Omschrijving"].ToString()) + "', '" + EscapeSqlString(dtSysteemTabelStandaard.Rows[0]["sWaarde"].ToString()) + "', " + dtSysteemTabelStandaard.Rows[0]["nWaarde"] + ");", ConnectString, true);

					// Recursion reads the row just inserted, which now matches the name.
					return await HaalSysteemTabelStringOpNaam(ClientNummer, NaamSysteemTabelWaarde, ApplicatiePrefix, AantalCijfersClientTabel, ConnectString);
				}
			}
			else if (dtSysteemTabel.Rows.Count > 1)
			{
				ZendatixMessageBoxNew.Show("Er zijn meerdere systeemwaarde's aangetroffen met omschrijving " + NaamSysteemTabelWaarde + ", waarschuw Zendatix Consultancy");
				return "FOUT 11";
			}
			else
			{
				return dtSysteemTabel.Rows[0]["sWaarde"].ToString();
			}
		}

		/// <summary>
		/// Reads sWaarde by VolgNummer, inserting a missing row from the defaults and reading
		/// again; "niks" is returned when there is no default or an exception occurs.
		/// </summary>
		public static async Task<string> HaalSysteemTabelString(int ClientNummer, int VolgNummer, string ApplicatiePrefix, int AantalCijfersClientTabel = -1)
		{
			if (AantalCijfersClientTabel == -1)
			{
				AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
			}
			try
			{
				string Tabelnaam;
				if (ClientNummer.ToString() == "-1") // Algemene systeemTabel
				{
					if (ApplicatiePrefix == "WAC")
					{
						Tabelnaam = "WACsSysteemTabel";
					}
					else
					{
						Tabelnaam = ApplicatiePrefix + "ccSysteemTabel";
					}
				}
				else
				{
					Tabelnaam = ApplicatiePrefix + ClientNummer.ToString().PadLeft(AantalCijfersClientTabel, '0') + "SysteemTabel";
				}
				DataTable DtGevondenInfo = ZendatixMySql.dtAlgemeen("Select * from " + Tabelnaam + " where Volgnummer = " + VolgNummer, "", "", true);

				if (DtGevondenInfo.Rows.Count == 0)
				{
					if (await HaalSysteemTabelStandaardInt(VolgNummer, Program.ConnectString, ApplicatiePrefix))
					{
						ZendatixMySql.RunSQL("Insert into " + Tabelnaam + "(Volgnummer, Omschrijving, sWaarde, nWaarde) values (" + VolgNummer + ", '" + EscapeSqlString(SysteemTabelOmschrijving) + "', '" + EscapeSqlString(SysteemTabelStringWaarde) + "', " + SysteemTabelIntWaarde + ");", "", true);
						// Voer de functie OpnieuwUitvoeren daar veld nu wel aanwezig is
						return await HaalSysteemTabelString(ClientNummer, VolgNummer, ApplicatiePrefix, AantalCijfersClientTabel);
					}
					else
					{
						// For prefix "sf", compared without regard to case, only the four numbers
						// below get a message and any other missing number returns "niks"
						// silently.
						if (ApplicatiePrefix.ToLower() == "sf")
						{
							if ((VolgNummer == 118) || (VolgNummer == 119) || (VolgNummer == 120) || (VolgNummer == 121))
							{
								ZendatixMessageBoxNew.Show("Degegevens van de e-mail postbus waarin binnenkomende facturen staan zijn nog niet ingevoerd. Ga naar 'Stam'/'Inkomende E-mail' om deze gegevens in te voeren");
							}
						}
						else
						{
							ZendatixMessageBoxNew.Show("Volgnummer " + VolgNummer + " is niet gedefinieerd in " + ApplicatiePrefix + "ccSysteemTabelStandaard. Waarschuw Zendatix Consultancy");
						}
					}
				}
				else
				{
					return DtGevondenInfo.Rows[0]["sWaarde"].ToString();
				}
				return "niks";
			}
			catch (Exception e)
			{
				ZendatixMessageBoxNew.Show(e.Message);
				return "niks";
			}
		}

		/// <summary>
		/// Scratch fields filled by HaalSysteemTabelStandaardInt and read by its callers straight
		/// after it returns; they are static, so every call overwrites them.
		/// </summary>
		private static string SysteemTabelOmschrijving = "";
		private static string SysteemTabelStringWaarde = "";
		private static int SysteemTabelIntWaarde = -1;
		/// <summary>
		/// Last value handed out per VolgNummer, kept by ControleerSysteemTabelWaarde for the life
		/// of the process.
		/// </summary>
		private static DataTable dtSysteemTabelWaardes = new DataTable();
		/// <summary>
		/// Loads the default row for a VolgNummer into the three static fields and returns true.
		/// When there is no row or an exception occurs, it sets "Niet gevonden", an empty string
		/// and 0, and returns false.
		/// </summary>
		private static async Task<bool> HaalSysteemTabelStandaardInt(int Volgnummer, string ConnectString, string ApplicatiePrefix)
		{
			try
			{
				string Tabelnaam = ApplicatiePrefix + "ccSysteemTabelStandaard";
				DataTable DtGevondenInfo = await ZendatixMySql.dtAlgemeenAsync("select " + Tabelnaam + ".* from " + Tabelnaam + " where (((" + Tabelnaam + ".Volgnummer) = " + Volgnummer + "));", "", "Terug");

				if (DtGevondenInfo.Rows.Count == 0)
				{
					SysteemTabelOmschrijving = "Niet gevonden";
					SysteemTabelStringWaarde = "";
					SysteemTabelIntWaarde = 0;
					return false;
				}
				else
				{
					SysteemTabelOmschrijving = DtGevondenInfo.Rows[0]["Omschrijving"].ToString();
					SysteemTabelStringWaarde = DtGevondenInfo.Rows[0]["sWaarde"].ToString();
					// A NULL nWaarde arrives as DBNull, whose ToString() is empty, so it is stored
					// as 0 instead of failing in Convert.ToInt32.
					if (DtGevondenInfo.Rows[0]["nWaarde"].ToString() == "")
					{
						SysteemTabelIntWaarde = 0;
					}
					else
					{
						SysteemTabelIntWaarde = Convert.ToInt32(DtGevondenInfo.Rows[0]["nWaarde"].ToString());
					}
				}
				return true;
			}
			catch
			{
				SysteemTabelOmschrijving = "Niet gevonden";
				SysteemTabelStringWaarde = "";
				SysteemTabelIntWaarde = 0;
				return false;
			}
		}
	}
}
