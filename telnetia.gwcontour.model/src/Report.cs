/*
 * A DataComponent for a log file: the path is kept as given and the inherited name becomes the
 * file name without folder or extension, so logs/run1.txt is named run1, the name Project's report
 * lookups match.
 */
using telnetia.library;

namespace telnetia.gwcontour.model
{
	///<summary>
	///
	/// Report class.
	///
	/// WORKSPACE:Various
	///
	/// USED BY: Logfile Manager Use Cases
	///</summary>
	public class Report : DataComponent 
	{
		#region member variables
		//fileName of report
		private string fileName;
		#endregion
		#region constructors

		//Constructor of Report class.
		public Report() : base() {}
		//Constructor of Report class with fileName as parameter.
		public Report(string fileName) {
			this.fileName = fileName;
			this.name = System.IO.Path.GetFileNameWithoutExtension(fileName);	
		}
		#endregion
		#region properties
		//gets and sets fileName.
		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}
		
		#endregion		
	}
}
