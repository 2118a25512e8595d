using System.Collections.Generic;
using System.IO;
using cyviRix.Framework.Interfaces;
using log4net;

namespace ApplicationServer.Interfaces
{
    public interface IZipFormulary
    {
        /// <summary>
        /// Output files come back as a list, so one call may produce several files sized by
        /// CompressVolumeSize.
        /// </summary>
        void Zip(IDBContext dbContext, string CompressFileName, string exportPath, int CompressVolumeSize, out List<FileInfo> CompressFiles, ILog logger);

        /// <summary>
        /// Extracted files come back as a list through UncompressFiles.
        /// </summary>
        void Unzip(IDBContext dbContext, string CompressedFileName, string ImportPath, out List<FileInfo> UncompressFiles, ILog logger);
        bool HasFormularyFileExportExtension(string directoryName);

        ///<summary>
        ///use to load the data file in a directory
        ///</summary>
        ///<param name="fileName">directory path to be extracted</param>
        ///<returns>the content of a data file in a directory</returns>
        string LoadDataFile(string fileName, ILog logger);


        ///<summary>
        ///save a compress formulary file
        ///</summary>
        ///<param name="exportPath">exportPath is where the zip file you want to unzip from it </param>
        ///<returns>save a compress formulary file</returns>
        void SaveFile(string exportPath, string compressedFileName, string compressData, ILog logger);


        ///<summary>
        ///return a directory path of a file name
        ///</summary>
        ///<param name="exportPath">is the file name</param>
        ///<returns>return a directory path of a file name</returns>
        string GetExportDirectoryName(string exportPath, ILog logger);

        ///<summary>
        ///find the current execution directory
        ///</summary>
        ///<returns></returns>
        string GetExecutingAssemblyLocation();


        ///<summary>
        ///add a path separator for a path 
        ///</summary>
        ///<param name="directoryName">the directory name we want to add separator</param>
        ///<returns>add a path Separator for a path </returns>
        string AddPathSeparator(string directoryName);

        /// <summary>
        /// The DeleteFile overloads take a FileInfo list, one path, a path list, or a directory
        /// plus search pattern. The compiler picks one by argument types, so a null argument can be
        /// ambiguous.
        /// </summary>
        void DeleteFile(List<FileInfo> files, ILog logger);
        void DeleteFile(string file, ILog logger);
        void DeleteFile(List<string> files, ILog logger);
        void DeleteFile(string directoryName, string searchPattern, ILog logger);
        void Deletedirectory(string directoryName, string searchPattern, ILog logger);
    }
}
