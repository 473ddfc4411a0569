/*
 * Lets other code read or replace the form's stored EventHandler value.
 */
using System;

namespace Lora_To_4G_win7_debugger
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		public EventHandler FormTopMost_Click
		{
			get { return formTopMostClick; }
			set { formTopMostClick = value; }
		}
	}
}
