namespace TextSupport
{
	using System.Collections.Generic;

	/// <summary>
	/// The program's string table: each number is a fixed key (an offset), its string the text, name
	/// or resource key that its caller needs. AppInitializer.ibNi561zeMFBu() prepares it.
	/// </summary>
	public static class StringTable
	{
		internal static readonly object[] Entries =
		{
			0, "Verdana", 18, "productLabel", 34, "You are evaluating : ", 80, "label2",
			96, "Trial version: each export writes at most 25 messages of a folder.",
			210, "label3", 226, "Evaluation Version", 282, "button1.Image", 312, "button1", 330, "Exit",
			352, "button2.Image", 382, "button2", 400, "Buy Now", 426, "button3.Image", 456, "button3",
			474, "Continue Evaluation", 528, "button4.Image", 558, "button4", 576, "Activate Now",
			604, "$this.BackgroundImage", 650, "$this.Icon", 674, "EvaluationsDlg", 706, "OSTtoPSTConverter - Evaluation",
			6674, "mailViewListView", 11672, "Subject:", 19796, "splitContainer2", 19830, "treeView1",
			19852, "splitContainer3", 19886, "Flag", 19910, "Attachment", 19926, "From", 19938, "Subject", 19956, "Date",
			20462, "splitContainer1.Panel1.BackgroundImage", 21202, "toolStrip1.BackgroundImage",
			21282, "toolOpenOST.Image", 21408, "tooBrowseOutputPath.Image", 21534, "tooSnapConvert.Image",
			21674, "tooMergePst.Image", 21822, "tooOpenPstFile.Image", 21948, "tooSettings.Image", 22074, "tooExitApp.Image",
			22242, "saveAsPSTToolStripMenuItem.Image", 22410, "exitToolStripMenuItem", 22456, "E&xit",
			22528, "aboutToolStripMenuItem.Image", 22680, "helpToolStripMenuItem.Image",
			22840, "onlineHelpAndTutorialToolStripMenuItem.Image", 23296, "toolOpenOST1.Image",
		};

		internal static Dictionary<int, string> Table;

		public static string h2PXSEKApi(int offset)
		{
			return Table[offset];
		}
	}
}
