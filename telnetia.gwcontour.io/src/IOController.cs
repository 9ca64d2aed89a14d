/*
 * Acts as the single entry point for reading and writing well data. The file extension picks a
 * reader: text, grid, spreadsheet, desktop database, shapefile, or clipboard text when there is no
 * extension. The output type string picks a writer. Spreadsheet and database reads both go through
 * OLE DB connection strings built here, and the Excel string takes its options from the shared
 * MixedData and Headers flags. Read failures are reported as IOException carrying the resource and
 * any connection string tried.
 */
using System;
using System.IO;
using System.Collections;

using telnetia.library;
using telnetia.gwcontour.model;
using telnetia.gwcontour.infra.util;


namespace telnetia.gwcontour.io
{
    /// <summary>
    /// Summary description for IOController.
    /// </summary>
    public class IOController
    {
        /// <summary>
        /// Created once when the class loads. The constructor is private, so every caller shares
        /// this instance and its MixedData and Headers settings; a change made for one import
        /// applies to later ones.
        /// </summary>
        private static IOController instance = new IOController();

        /// <summary>
        /// When true, the Excel options gain Imex=2.
        /// </summary>
        private bool _blnMixedData = true;

        public bool MixedData
        {
            get { return _blnMixedData; }
            set { _blnMixedData = value; }
        }
        /// <summary>
        /// When false, the Excel options carry HDR=No, so the first sheet row is read as data
        /// rather than as column names.
        /// </summary>
        private bool _blnHeaders = false;

        public bool Headers
        {
            get { return _blnHeaders; }
            set { _blnHeaders = value; }
        }

        #region Constructor

        private IOController() { }

        #endregion

        #region Propiedades



        public static IOController Instance
        {
            get { return instance; }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Este metodo permite obtener los nombres de las tablas existentes en una base de datos
        /// </summary>
        /// <param name="resource">Ruta del archivo de excel o de access</param>
        /// <returns>Arreglo con los nombres de las tablas de la base de datos</returns>
        public ArrayList GetTableNames(string resource)
        {
            // Stays empty for file types other than Excel and Access, so opening the connection
            // fails and the error is reported as IORead_TblNamesErr. An unknown extension is
            // reported the same way, because GetFileType throws inside the try.
            string connString = "";
            try
            {
                DBTablesReader dbt = new DBTablesReader();
                FileType type = IOController.GetFileType(resource);
                if (type == FileType.Excel)
                {
                    connString = this.ExcelConnection(resource);
                }
                else if (type == FileType.Access)
                {
                    connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + resource + ";User ID=Admin;Password=";
                }
                return dbt.GetTableNames(connString);
            }
            catch (System.Exception e)
            {
                throw new IOException(IOException.IOErrorCode.IORead_TblNamesErr, resource, connString, e);
            }
        }

        public RawData Read(string resource, string[] delimiter)
        {
            // The type comes from the extension, so a resource with no extension is treated as
            // clipboard text.
            FileType IType = IOController.GetFileType(resource);


            return this.Read(resource, delimiter, IType);

        }

        public RawData Read(string resource, FileType fType)
        {
            // The text readers take the header flag from entry 4: no header line.
            string[] defaultDelimiter = new string[5];
            defaultDelimiter[0] = " ";
            defaultDelimiter[4] = "False";
            return this.Read(resource, defaultDelimiter, fType);
        }

        private string ExcelConnection(string _strExcelFilename)
        {
            // Builds a Jet 4.0 connection string with the options wrapped in double quotes (char
            // 34), because the options contain semicolons. With the defaults, wells.xls gives
            // Provider=Microsoft.Jet.OLEDB.4.0;Data Source=wells.xls;Extended Properties="Excel
            // 8.0;Imex=2;HDR=No;".
            string retador = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _strExcelFilename + ";Extended Properties=" + Convert.ToChar(34) + "Excel 8.0;" + this.ExcelConnectionOptions() + Convert.ToChar(34);
            return retador;
        }

        private string ExcelConnectionOptions()
        {
            // Each option ends in a semicolon so the options can be appended one after another.
            string retador = "";
            if (this.MixedData)
            {
                retador += "Imex=2;";
            }
            if (this.Headers)
            {
                retador += "HDR=Yes;";
            }
            else
            {
                retador += "HDR=No;";
            }
            return retador;
        }

        public RawData Read(string resource, string[] delimiter, FileType fType)
        {
            RawData retador;
            string connString = null;
            try
            {
                // .grd files are parsed as delimited text, the same as .txt files.
                if (fType == FileType.Text || fType == FileType.SurferGrd)
                {
                    retador = this.readASCIIFileReader(resource, delimiter);
                }
                else if (fType == FileType.Excel)
                {
                    connString = this.ExcelConnection(resource);
                    // For Excel and Access, delimiter[0] names the sheet or table to read.
                    retador = this.readTable(connString, delimiter);
                }
                else if (fType == FileType.Access)
                {
                    connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + resource + ";User ID=Admin;Password=";
                    retador = this.readTable(connString, delimiter);
                }
                else if (fType == FileType.Shape)
                {
                    retador = this.readShape(resource, delimiter);
                }
                else if (fType == FileType.ClipBoard)
                {
                    retador = this.readASCIIClipBoardReader(resource, delimiter);
                }
                else
                {
                    // DXF, and any other type not handled above, is rejected here.
                    throw new IOException(IOException.IOErrorCode.IORead_FileTypeErr, resource, connString);
                }
                return retador;
            }
            catch (System.Exception e)
            {
                // An IOException already raised by a reader, such as a failed table read, keeps
                // its own code. Anything else is wrapped as IORead_FileTypeErr with the connection
                // string, which is null for text, shapefile and clipboard reads.
                if (e is IOException)
                {
                    throw e;
                }
                throw new IOException(IOException.IOErrorCode.IORead_FileTypeErr, resource, connString, e);
            }
        }

        public void write(DataComponent component, string fileType, string fileName)
        {
            // The type string must match exactly, including case. Any other value writes nothing
            // and raises no error.
            if (fileType.Equals("ASCII"))
            {
                this.WriteASCIIGrid(component, fileName);
            }
            else if (fileType.Equals("Binary"))
            {
                this.WriteBinaryGrid(component, fileName);
            }
            else if (fileType.Equals("TXT"))
            {
                this.WriteASCII(component, fileName);
            }
        }

        public DataSet readDataSet(string resource)
        {
            // The resource is always read as a grid file, whatever its extension.
            return new GridDataSetReader().Read(resource);
        }


        #region Reader

        private RawData readASCIIFileReader(string resource, string[] delimiter)
        {
            RawData obj;
            ASCIIFileReader afc = new ASCIIFileReader();
            obj = afc.Read(resource, delimiter);
            return obj;
        }

        private RawData readASCIIClipBoardReader(string resource, string[] delimiter)
        {
            RawData obj;
            ASCIIClipBoardReader afc = new ASCIIClipBoardReader();
            obj = afc.Read(resource, delimiter);
            return obj;
        }

        private RawData readShape(string resource, string[] delimiter)
        {
            RawData obj;
            ShapeFileReader afc = new ShapeFileReader();
            obj = afc.Read(resource, delimiter);
            return obj;
        }

        private RawData readTable(string connStr, string[] delimiter)
        {
            RawData obj;
            DBTablesReader dbt = new DBTablesReader();
            obj = dbt.Read(connStr, delimiter);
            return obj;
        }

        #endregion

        #region Writer

        private void WriteBinaryGrid(DataComponent component, string fileName)
        {
            BinaryGridWriter writer = new BinaryGridWriter();
            // Components other than DataInterpretation are ignored by all three writers.
            if (component is DataInterpretation)
            {
                DataInterpretation di = component as DataInterpretation;
                DataGrid grid = di.DataGrid;
                writer.writer(grid, fileName);
            }
        }

        private void WriteASCII(DataComponent component, string fileName)
        {
            SimpleDataSetWriter writer = new SimpleDataSetWriter();
            if (component is DataInterpretation)
            {
                // The DataSet swap below is made on the object returned by Clonner.clone, not on
                // the component passed in.
                DataInterpretation di = Clonner.clone(component) as DataInterpretation;

                GridDataSet ds = new GridDataSet();
                ds.DataMatrix = di.DataGrid.DataMatrix;
                ds.MinX = di.DataGrid.MinX;
                // Each extent is set twice, as the working value and as the *File value, both
                // taken from the grid.
                ds.MinXFile = di.DataGrid.MinX;
                ds.MinY = di.DataGrid.MinY;
                ds.MinYFile = di.DataGrid.MinY;
                ds.MaxX = di.DataGrid.MaxX;
                ds.MaxXFile = di.DataGrid.MaxX;
                ds.MaxY = di.DataGrid.MaxY;
                ds.MaxYFile = di.DataGrid.MaxY;
                ds.Type = di.DataSet.Type;
                // Called only after the matrix, extents and Type are in place.
                ds.GenerateWellDataList();
                di.DataSet = ds;

                writer.write(di, fileName);

            }
        }

        private void WriteASCIIGrid(DataComponent component, string fileName)
        {
            ASCIIGridWriter writer = new ASCIIGridWriter();
            if (component is DataInterpretation)
            {
                DataInterpretation di = component as DataInterpretation;
                DataGrid grid = di.DataGrid;
                writer.writer(grid, fileName);
            }
        }


        /// <summary>
        /// Wraps the list in a fresh DataSet and DataInterpretation so it can go through the same
        /// writer as a full interpretation.
        /// </summary>
        public void saveWellDataList(System.Collections.IList WellDataList, string file)
        {
            SimpleDataSetWriter writer = new SimpleDataSetWriter();
            DataSet ds = new telnetia.gwcontour.model.DataSet("dataset", 3);
            DataInterpretation di = new telnetia.gwcontour.model.DataInterpretation(ds);
            di.DataSet.WellDataList = WellDataList;
            writer.write(di, file, true);
        }

        #endregion

        public static FileType GetFileType(string fileName)
        {
            // The extension is lower-cased, so wells.XLS maps to Excel. A name with no extension
            // maps to ClipBoard, meaning the resource string is the pasted text itself.
            string sExt = System.IO.Path.GetExtension(fileName).ToLower();

            if (sExt.Equals(".txt"))
            {
                return FileType.Text;
            }
            else if (sExt.Equals(".grd"))
            {
                return FileType.SurferGrd;
            }
            else if (sExt.Equals(".shp"))
            {
                return FileType.Shape;
            }
            else if (sExt.Equals(".xls"))
            {
                return FileType.Excel;
            }
            else if (sExt.Equals(".mdb"))
            {
                return FileType.Access;
            }
            else if (sExt.Equals(".dxf"))
            {
                return FileType.DXF;
            }
            else if (sExt.Equals(""))
            {
                //Clipboard
                return FileType.ClipBoard;
            }
            else
            {
                // Any other extension throws IORead_FileTypeErr with no connection string.
                throw new IOException(IOException.IOErrorCode.IORead_FileTypeErr, fileName, null);
            }
        }

        #endregion


    }
}
