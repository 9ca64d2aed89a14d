/*
 * Ties one analysis together: the DataSet being mapped, the interpolation method and its settings,
 * the DataGrid holding results, and the contour line and colour map display settings. It also
 * holds flags for map kind, live update and layer visibility. The TypeConverter and Browsable
 * attributes shape how property grids show it: nested objects expand and the layer visibility flag
 * is hidden. Nothing here creates the grid or the settings; they stay null until assigned.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace telnetia.gwcontour.model
{
	///<summary>Class that represents the data interpretations</summary>
	public class DataInterpretation : DataComponent
	{
		///<summary>Enumarator of the interpolation methods</summary>
		public enum InterpolationMethods
		{
			kriging,
			inverseDistance,
			naturalNeighbor,
			bilinear
		}

		public enum TipoMap  
		{
			colorMap,
			contourMap
		}

		
		public DataInterpretation.TipoMap Tipo
		{
			get{return this.tipo;}
			set{this.tipo = value;}
		}
		/// <summary>
		/// Defaults to contourMap. Method defaults to kriging, the first enum value, and LiveUpdate
		/// starts true.
		/// </summary>
		private DataInterpretation.TipoMap tipo=TipoMap.contourMap;
		private bool liveUpdate=true;
		#region Default Constructor
		public DataInterpretation()
		{		
		}
		#endregion
		#region Constructor		
		public DataInterpretation(DataSet ds)
		{
			dataSet = ds;
		}		
		#endregion
		#region Getter and Setters
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public InterpolationSettings InterpolationSetting
		{
			get
			{
				return this.interpolationSettings;
			}
			set
			{
				this.interpolationSettings = value;
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		public DataGrid DataGrid
		{
			get
			{
				return this.dataGrid;
			}
			set
			{
				this.dataGrid = value;
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		public DataSet DataSet
		{
			get 
			{
				return dataSet;
			}
			set 
			{
				dataSet = value;
			}
		}
		
		[Browsable(true)]
		public string DataSetType
		{
			get
			{
				// Returns the runtime class name of the set's type, such as "HeadDataSet". Both
				// DataSet and its Type must be non-null, which the parameterless constructor does
				// not provide.
				return this.generateDataSetType(this.dataSet.Type);
			}
		}		

		[Browsable(true)]
		public InterpolationMethods Method
		{
			get
			{
				return this.method;
			}
			set
			{
				this.method = value;
			}
		}

		/// <summary> Gets or sets the visibility attribute of the interpolation layer
		/// </summary>
		/// <value> Interpolation Layer visibility
		/// </value>		
		[Browsable(false)]
		public bool InterpolationLayerVisibility
		{
			get
			{
				return this.interpolationLayerVisibility;
			}
			set
			{
				this.interpolationLayerVisibility = value;
			}
		}

		public CountourLineSettings CountourLineSettings
		{
			get
			{
				return this.countourLineSettings;
			}
			set
			{
				this.countourLineSettings = value;
			}
		}

		public ColorMapSettings ColorMapSettings
		{
			get
			{
				return this.colorMapSettings;
			}
			set
			{
				this.colorMapSettings = value;
			}
		}

		public bool LiveUpdate
		{
			get
			{
				return this.liveUpdate;
			}
			set
			{
				this.liveUpdate = value;
			}
		}

		#endregion Getter and Setters

		//Generate the DataSetType of the dataSet 
		private string generateDataSetType(DataSetType dataSetType)
		{
			string type;
			Type dataType = dataSetType.GetType();
			type = dataType.Name;
			return type;
		}
		/// <summary>
		/// set all values of the matrix with the average.
		/// </summary>
		public void SetDataMatrixAverageValue(float average)
		{
			// Overwrites every cell with the given value, indexing [column, row] as DataGrid does;
			// for a 2 by 3 grid, all six cells become that value. DataGrid and its DataMatrix must
			// be set, and the counts must fit the matrix.
			for(int j=0;j<this.DataGrid.NumColumns;j++)
				for(int i=0;i<this.DataGrid.NumRows;i++)
					this.DataGrid.DataMatrix[j,i] = average;
		
		}


		//#############################################################//
		//#################### Private Attributes #####################//
		//#############################################################//

		//The grid data of the interpolation
		private DataGrid dataGrid;
		//The DataSet
		private DataSet dataSet;
		//The interpolation method used.
		private InterpolationMethods method;
		//The interpolation settings
		private InterpolationSettings interpolationSettings;

		//The visibility attribute of the interpolation layer
		private bool interpolationLayerVisibility;


		/// <summary>
		/// Display settings for the two map kinds. Both stay null until a caller assigns them, for
		/// example from the default factories.
		/// </summary>
		CountourLineSettings countourLineSettings;
		ColorMapSettings colorMapSettings;

	}
}
