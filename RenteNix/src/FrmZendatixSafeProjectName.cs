/*
 * Switches the namespace line in every .cs file under a configured folder between the template
 * placeholder $safeprojectname$ and a fixed project namespace, and keeps a CSV in that folder
 * listing the files it changed. On load the form writes its instructions and fills the grid from
 * that CSV. Both buttons call ModifyExistingFiles with the search and replacement texts swapped.
 * That method rewrites only the files with a matching line, overwrites the CSV with this run's
 * matches and then reloads the grid. The CSV always reflects the last run only, whichever
 * direction it went.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

//dit formulier is klaar voor gebruik in andere projecten,

//zendatix*-controls gebruik je door met de rechtermuisknop op een control te klikken-> add zendatix control 


namespace RenteNix
{
	public partial class FrmZendatixSafeProjectName : FrmZendatixBasis
	{
		// De map van ElroTra komt uit appSetting SafeProjectNameMap
		static String DirectoryElroTra = System.Configuration.ConfigurationManager.AppSettings["SafeProjectNameMap"] ?? @"S:\SVNCSharp\ElroTra";
		/// <summary>
		/// Built per instance from the static folder, so the CSV always sits in the same folder
		/// that gets scanned.
		/// </summary>
		String LocatieCSV = Path.Combine(DirectoryElroTra, "SafeProjectName.CSV");

		public FrmZendatixSafeProjectName()
		{
			InitializeComponent();

            this.Name = "FrmZendatixSafeProjectName"; //nodig omdat op andere plaatsen is gedeclareerd als FrmZendatixSafeNameSpace
		}



		/// <summary>
		/// The help text is set before the await, so it shows even when the CSV is missing and the
		/// grid stays empty.
		/// </summary>
		private async void FrmZendatixSafeProjectName_Load( object sender,  EventArgs e)
		{
			StringBuilder stbToelichting = new StringBuilder();
			stbToelichting.Append( "Gebruik dit formulier om tijdelijk namespace $safeprojectname$ in namespace ElroTra te wijzigen" + "\r\n");
			stbToelichting.Append( "Werkwijze:" + "\r\n");
			stbToelichting.Append( "Zorg dat ElroTra gesloten is" + "\r\n");
			stbToelichting.Append( "Zorg altijd eerst de wijziging naar namespace ElroTra uit te voeren" + "\r\n");
			stbToelichting.Append( "Omdat daarmee de CSV lijst van plaatsen waar de namespace $safenamespace$ wordt aangetroffen aangevuld wordt" + "\r\n");
			stbToelichting.Append( "" + "\r\n");
			stbToelichting.Append( "" + "\r\n");
			stbToelichting.Append( "" + "\r\n");
			tbToelichting.Text = stbToelichting.ToString();

			await VulDGVAsync();
			
		}

		/// <summary>
		/// Loads the CSV into a one-column table, one row per non-empty line. Without the file it
		/// returns at once and leaves the grid as it was.
		/// </summary>
		private async Task VulDGVAsync()
		{
			FileInfo FileInfoCSV = new FileInfo( LocatieCSV);
			if (!FileInfoCSV.Exists) return;

			StreamReader ReaderCSV = new StreamReader( LocatieCSV);


			DataTable dtSafeProjectNameBestanden = new DataTable();
			dtSafeProjectNameBestanden.Columns.Add( "Bestandsnaam", typeof(string));

			// Seeded with a non-null value so the loop runs at least once; it stops when
			// ReadLineAsync returns null at end of file.
			string stbRegel = "Nieuw";
			while (stbRegel != null)
			{
				stbRegel = await ReaderCSV.ReadLineAsync();
				if (stbRegel != null && stbRegel != "") dtSafeProjectNameBestanden.Rows.Add( stbRegel);
			}

			ReaderCSV.Close();

			dgvCSV.AutoGenerateColumns = true;
			// Old columns are removed so the grid generates its columns again from the new table.
			dgvCSV.Columns.Clear();


			dgvCSV.DataSource = dtSafeProjectNameBestanden;
		}

		private async void knNameSpaceElroTra_Click(object sender, EventArgs e)
		{
			// The other button turns yellow and this one turns light green after the await, so the
			// colours show which direction ran last.
			knSaveNameSpace.BackColor = Color.Yellow;

			await ModifyExistingFiles( "namespace $safeprojectname$", "namespace ElroTra");	
			
			knNameSpaceElroTra.BackColor = Color.LightGreen;
        }

		/// <summary>
		/// Searches every .cs file in the folder and all its subfolders, and only rewrites the
		/// files where at least one line starts with SearchString.
		/// </summary>
		private async Task ModifyExistingFiles( string SearchString, string ModifiedString)
		{

            String[] filePaths = Directory.GetFiles( DirectoryElroTra, "*.cs",  SearchOption.AllDirectories);

			List<string> stbBestandsnamen = new List<string>();
			for (int i = 0; i <= filePaths.GetUpperBound( 0); i++)
			{
				List<string> stbFileContent = new List<string>();
				bool IsModified = false;

				StreamReader readModifiedFile = new StreamReader( filePaths[i]);
				while (!readModifiedFile.EndOfStream) //regel voor regel doornemen
				{
					string Line = readModifiedFile.ReadLine();

                    // Both sides are lowercased, so the match ignores case. An indented namespace
                    // line does not match, because StartsWith compares from the first character.
                    if (Line.ToLower().StartsWith( SearchString.ToLower())) //Loops all folder and subfolder and search for $safeprojectname$
                    {
                        IsModified = true;
                        // The path is added once per matching line, so a file with two matching
                        // lines appears twice in the CSV.
                        stbBestandsnamen.Add( filePaths[i]);

                        // Only the prefix is replaced: for "namespace $safeprojectname$.Data" the
                        // text after SearchString.Length, ".Data", is kept behind ModifiedString.
                        stbFileContent.Add( ModifiedString + Line.Substring( SearchString.Length)); //store in stb for modification
					}
					else
					{
                        stbFileContent.Add( Line); //store in stb for modification

					}

				}
				readModifiedFile.Close();

				// Files without a match are not rewritten. A rewritten file is written line by
				// line with WriteLine, so every line ends with the writer's newline.
				if (IsModified) //indien gewijzigd, wegschrijven met gewijzigde naam
				{
					StreamWriter WriteModifiedFile = new StreamWriter( filePaths[i], false);

					for (int j = 0; j < stbFileContent.Count; j++) //replace the content
					{
						WriteModifiedFile.WriteLine( stbFileContent[j]);
					}
					WriteModifiedFile.Close();
				}
			}


			// Opened with append false, so the list from this run replaces the old one. A run
			// without matches leaves an empty CSV and an empty grid.
			using (StreamWriter CSVWriter = new StreamWriter( LocatieCSV, false))
			{
				for (int i = 0; i < stbBestandsnamen.Count; i++)
				{
					CSVWriter.WriteLine( stbBestandsnamen[i]);
				}
			}
			
			await VulDGVAsync();
		}

        private async void knSluiten_Click( object sender,  EventArgs e)
        {
            // Passes this.Name, which the constructor fixes, to close the tab.
            await Formulieren.FormulierOpTabbladGesloten( this.Name, "SafeNameSpace");
		}

		private async void knSaveNameSpace_Click(object sender, EventArgs e)
		{
			knNameSpaceElroTra.BackColor = Color.Yellow;

            // Reverse direction: namespace lines that start with the project namespace get the
            // placeholder back.
            await ModifyExistingFiles( "namespace ElroTra", "namespace $safeprojectname$");

            knSaveNameSpace.BackColor = Color.LightGreen;

        }
	}
}
