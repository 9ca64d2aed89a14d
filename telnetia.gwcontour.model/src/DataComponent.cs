/*
 * Abstract base that gives named model components, such as BaseMap and DataInterpretation, a
 * settable Name. The protected constructor leaves the name null until a subclass or caller assigns
 * it.
 */
namespace telnetia.gwcontour.model
{
	/// <summary> Class that stores the data of the raw data spreadsheet and the shapefile
	/// </summary>
	public abstract class DataComponent
	{

		/// <summary> Gets or sets the name
		/// </summary>
		/// <value> Name
		/// </value>
		public string Name
		{
			get
			{
				return name;
			}
			
			set
			{
				this.name = value;
			}			
		}		

		/// <summary> Default constructor</summary>		
		protected DataComponent(){}
		//******************** Data Component Atributtes ********************//	
		/// <summary> Atribute name
		/// </summary>		
		protected string name;

		
	}
}
