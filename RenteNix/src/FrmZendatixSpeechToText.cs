/*
 * On a button click, awaits clZendatixSpeechToText.TextHerkenning and puts the returned string in
 * the text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

//reference https://learn.microsoft.com/en-us/azure/cognitive-services/speech-service/quickstarts/setup-platform?tabs=dotnetcli&pivots=programming-language-csharp

namespace RenteNix
{
	public partial class FrmZendatixSpeechToText: ZendatixForm
	{
		public FrmZendatixSpeechToText()
		{
			InitializeComponent();
		}

		private async void knMicrofoon_Click( object sender,  EventArgs e)
		{

			#region tekst

			// The yellow box and waiting text stay until the await returns; then the result
			// replaces them and the box turns white.
			tbInput.Text = "aan het luisteren....";
			
            tbInput.BackColor = Color.Yellow;
            #endregion

            string stbTekst = await clZendatixSpeechToText.TextHerkenning();

			tbInput.Text = stbTekst;

			tbInput.BackColor = Color.White;
		}
	}
}
