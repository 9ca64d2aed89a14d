/*
 * Holds a regular grid of float values that the rest of the program can also treat as a DataSet.
 * The grid extent comes from the MinXFile..MaxXFile and MinYFile..MaxYFile bounds, and its size
 * from DataMatrix. GenerateWellDataList turns the matrix into one single-value WellData per node,
 * with the nodes evenly spaced across the extent, and caches the result. GenerateDataMatriz writes
 * the cached list back into the matrix in the same order. VerifyOutGridDomain and
 * RemoveDataMatrixValues copy out the nodes inside the MinX..MaxX, MinY..MaxY box and then shrink
 * the matrix.
 */
using System.Collections;
using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Summary description for GridDataSet.
	/// </summary>
	public class GridDataSet: DataSet
	{
		private double minYFile;
		private double minXFile;
		private double maxYFile;
		private double maxXFile;
		private double maxZ;
		private double minZ;
		private string id;
		private float[,] dataMatrix;
		private int xnodes;
		private int ynodes;

		/// <summary>
		/// This field is separate from DataSet's private list. DataSet members that use their own
		/// field directly, such as the coordinate conversion, work on that other list, not on this
		/// one.
		/// </summary>
		private IList wellDataList = null;

		public GridDataSet() {}

		public GridDataSet(string name, int nOfCols):base(name, nOfCols)
		{
			this.name = name;
		}

		public double MaxXFile
		{
			get {return maxXFile;}
			set {maxXFile = value;}
		}

		public double MinXFile
		{
			get {return minXFile;}
			set {minXFile = value;}
		}

		public double MaxYFile
		{
			get {return maxYFile;}
			set {maxYFile = value;}
		}

		public double MinYFile
		{
			get {return minYFile;}
			set {minYFile = value;}
		}

		public int Xnodes
		{
			get {return xnodes;}
			set {xnodes = value;}
		}

		public int Ynodes
		{
			get {return ynodes;}
			set {ynodes = value;}
		}

		public double MinZ
		{
			get {return minZ;}
			set {minZ = value;}
		}

		public double MaxZ
		{
			get {return maxZ;}
			set {maxZ = value;}
		}

		public string Id
		{
			get {return id;}
			set {id = value;}
		}

		public float[,] DataMatrix
		{
			get {return dataMatrix;}
			set {dataMatrix = value;}
		}

		public override IList WellDataList 
		{
			get 
			{ 
				// A list that has already been built or assigned is reused. Otherwise the list is
				// built from DataMatrix and cached by GenerateWellDataList.
				if ( wellDataList != null )
					return wellDataList;
				return GenerateWellDataList();		
			}
			set {wellDataList = value;}
		}

		public override void AddWellData(WellData wData)
		{
			// A grid node always carries exactly one value, whatever column count was given to the
			// constructor.
			if (wData.DataValues.Count != 1)
				throw new GWException("model.invalidDataSet");
			wellDataList.Add(wData);
		}

		/// <summary>
		/// Transforms the data in the data set into a RawData object for stasitcs.
		/// </summary>
		public override RawData generateRawData()
		{
			// Writes the matrix into RawData cell for cell: element [i,j] goes to row i, column j
			// as text.
			RawData rData = new RawData();
			for(int i = 0; i < this.DataMatrix.GetLength(0); i++)
			{
				for(int j = 0; j < this.DataMatrix.GetLength(1); j++)
				{
					rData.setValue(i, j, dataMatrix[i,j].ToString());
				}
			}
			return rData;

		}

		public IList GenerateWellDataList()
		{
		
			wellDataList = new ArrayList();
			
			double YCoord;
			double XCoord;
			double RenderingSpacingX;
			double RenderingSpacingY;
			double DataValue;			

			// The first dimension of the matrix runs along x and the second along y.
			int totalCols = this.DataMatrix.GetLength(0);
			int totalLIns = this.DataMatrix.GetLength(1);

			// The spacing spreads the nodes evenly from the min bound to the max bound, with both
			// ends included. For example, MinXFile 0, MaxXFile 10 and 3 nodes give a spacing of 5,
			// so the nodes sit at 0, 5 and 10. Each axis needs at least two nodes.
			RenderingSpacingX = (this.MaxXFile - this.MinXFile)/(totalCols - 1);
			RenderingSpacingY = (this.MaxYFile - this.MinYFile)/(totalLIns - 1);

			XCoord = this.MinXFile;
			YCoord = this.MinYFile;

			this.wellDataList.Clear();

			// Nodes are added one row of y at a time, with x varying fastest. List index k
			// therefore maps to matrix [k % totalCols, k / totalCols].
			for (int i = 0; i < totalLIns; i++)
			{
				for(int j = 0; j < totalCols; j++ )
				{
					WellData wellData = new WellData();
					wellData.X = XCoord;
					wellData.Y = YCoord;
					DataValue = this.DataMatrix[j,i];	
					wellData.addDataValue((float)DataValue);
					this.AddWellData(wellData);
					XCoord =  XCoord + RenderingSpacingX;
				}			
				YCoord = YCoord + RenderingSpacingY; 
				XCoord = this.MinXFile;
			}			
			return wellDataList;
		}

		public void GenerateDataMatriz()
		{
			// This runs through the list in the same order GenerateWellDataList used, first
			// dimension fastest, so the two methods undo each other. The cached list must hold at
			// least as many wells as the matrix has cells.
			int totalColunas = this.dataMatrix.GetLength(1);
			int totalLinhas = this.dataMatrix.GetLength(0);
			double RenderingSpacingX = (this.MaxXFile - this.MinXFile)/(totalColunas - 1);
			double RenderingSpacingY = (this.MaxYFile - this.MinYFile)/(totalLinhas - 1);

			int cont = 0 ;

			for(int i = 0; i < totalColunas; i++)
			{
				for(int j=0; j < totalLinhas; j++)
				{
					dataMatrix[j,i] = (float) ((WellData) wellDataList[cont]).DataValues[0];
					cont ++;
				}
			}
		}

		/// <summary>
		/// Steps through the matrix, first dimension fastest as WellDataList was built, and keeps a
		/// parallel counter into WellDataList. Each well inside the inherited MinX..MaxX, MinY..MaxY box is appended to
		/// NewGridWellDataList, and its value is copied to the same position in the returned
		/// matrix. Cells outside the box stay 0. row and col end up holding the one-based position
		/// of the last cell found inside the box.
		/// </summary>
		public float[,] VerifyOutGridDomain(IList NewGridWellDataList, ref int row, ref int col)
		{	
			float[,] auxMatrix = new float[this.dataMatrix.GetLength(0),this.dataMatrix.GetLength(1)];

			int con = 0;

			for (int j = 0 ; j< this.dataMatrix.GetLength(1) ; j++)
			{
				for (int i = 0 ; i < this.dataMatrix.GetLength(0) ; i++)
				{
					if ((((WellData) this.WellDataList[con]).X <= MaxX) && (((WellData) this.WellDataList[con]).X >= MinX) &&
						(((WellData) this.WellDataList[con]).Y <= MaxY) && (((WellData) this.WellDataList[con]).Y >= MinY))
					{
						row = i + 1;
						col = j + 1;
						NewGridWellDataList.Add(this.WellDataList[con]);
						auxMatrix[row - 1,col - 1] = this.dataMatrix[i,j];
					}
					con++;
				}
			}

			return auxMatrix;
		}


		/// <summary>
		/// Keeps only the top-left row-by-col block of the given matrix and makes it the new
		/// DataMatrix. For example, a 4x5 matrix with row 2 and col 3 keeps elements [0..1, 0..2].
		/// row and col must not exceed the dimensions of the given matrix.
		/// </summary>
		public void RemoveDataMatrixValues(float[,] DataMatrix, int row, int col)
		{
			float[,] auxMatriz = new float[row, col];
			for(int i = 0; i < row; i++)
			{
				for(int j = 0; j < col; j++)
				{
					auxMatriz[i,j] = DataMatrix[i,j];
				}
			}

			this.dataMatrix = auxMatriz;
		}
	}
}
