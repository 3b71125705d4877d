/*
 * Turns Excel, Word, PowerPoint and PDF files into plain text. FileText is the entry point for
 * each format and hands the work to helper classes. NpoiExcel reads a workbook into sheet, row and
 * cell lists that ReadExcelText flattens. Word files go to HwpfDoc or XwpfDocx, chosen by
 * extension, with the other reader tried if the first throws. PowerPoint and PDF files go to
 * ReadPowerPoint and HandlerPdf. Most helpers trace the exception message and rethrow, so callers
 * still see the failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ZalraVia.WebServer.PureText.OfficeHandler.PptOperator;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace ZalraVia.WebServer.PureText.OfficeHandler
{
    public static class FileText
    {
        /// <summary>
        /// 读取Excel获得Text
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string ReadExcelText(string fileName)
        {
            // NpoiExcel returns null for any extension other than xls or xlsx, and the foreach
            // below would then throw, so callers must pass one of those two.
            var rowNumWorkbooks = NpoiExcel.ReadExcel(fileName);
            var stringBuilder = new StringBuilder();

            foreach (var rowNumSheet in rowNumWorkbooks)
            {
                // A null sheet adds no rows but still gets the sheet separator below.
                if (rowNumSheet != null)
                {
                    // Each row ends with \r and each sheet ends with \r\n. For a sheet with rows
                    // [a, b] and [c, NIL], this appends "a b\rc NIL\r\r\n".
                    foreach (var latticeList in rowNumSheet)
                    {
                        if (latticeList != null)
                        {
                            var row = latticeList.ToArray();
                            stringBuilder.Append(String.Join(" ", row)); 
                        }
                        stringBuilder.Append("\r");
                    }
                }
                stringBuilder.Append("\r\n");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// 读取Word文档获得Text
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string ReadWordText(string fileName)
        {
            var text = "";
           // The suffix is the text after the last dot, lower-cased, so "Plan.v2.DOCX" gives
           // "docx". A name without a dot yields the whole name, which matches neither branch, so
           // an empty string is returned.
           var sufix= fileName.Split('.').LastOrDefault()?.ToLower();
           if (sufix == "doc")
           {
               // A .doc that the compound-file reader rejects is retried with XwpfDocx. If that
               // also throws, its exception propagates and the first one is lost.
               try
               {
                   text = HwpfDoc.HwpfReadWordText(fileName);
               }
               catch (Exception)
               {
                   text = XwpfDocx.HwpfReadWordText(fileName);
               }
           }
           else if (sufix == "docx")
           {
               // Same retry in reverse order for .docx.
               try
               {
                   text = XwpfDocx.HwpfReadWordText(fileName);
               }
               catch (Exception)
               {
                   text = HwpfDoc.HwpfReadWordText(fileName);
               }
           }

            return text;
        }

        /// <summary>
        /// 读取PowerPoint文档获得Text
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string ReadPptText(string fileName)
        {
            return ReadPowerPoint.ReadPptText(fileName);
        }

        /// <summary>
        /// 读取pdf文档获得Text
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string ReadPdfText(string fileName)
        {
            return HandlerPdf.ReadPdfText(fileName);
        }

    }

    /// <summary>
    /// Extracts text page by page with PdfPig's ContentOrderTextExtractor and joins the pages with
    /// \r\n.
    /// </summary>
    public static class HandlerPdf
    {
        public static string ReadPdfText(string fileName)
        {
            try
            {
                var text = "";
                    using (PdfDocument document = PdfDocument.Open(fileName))
                    {
                        foreach (Page page in document.GetPages())
                        {
                            var pageText = ContentOrderTextExtractor.GetText(page);
                            text += pageText+"\r\n";
                        }
                }

                    // Removes only the final separator: pages "A" and "B" give "A\r\nB\r\n", which
                    // is trimmed to "A\r\nB". The appended \r\n is always last, so page text
                    // holding its own \r\n is untouched. A document with no pages leaves text
                    // empty and skips this step.
                    if (!String.IsNullOrEmpty(text))
                    {
                        text = text.Substring(0, text.LastIndexOf("\r\n", StringComparison.Ordinal));
                    }

                    return text;
            }
            catch (Exception e)
            {
                // Only the message is traced; the bare throw keeps the original stack trace.
                System.Diagnostics.Trace.TraceError(e.Message);
                throw;
            }
        }
    }
    /// <summary>
    /// Reads a binary .doc by opening it as a CompoundFile and taking WordFile's ParagraphText.
    /// </summary>
    public static class HwpfDoc
    {
        public static string HwpfReadWordText(string fileName)
        {
           
            // The using declaration keeps the stream open until the method returns, after
            // ParagraphText has been read; the braces below only form a scope.
            using var file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            {
                var doc = new WordFile(new CompoundFile(file));
                return doc.ParagraphText;
            }
        }
    }
    public static class NpoiExcel
    {
        /// <summary>
        /// Returns one list per sheet in workbook order, each holding one list of cell strings per
        /// existing row. Returns null when the extension is neither xlsx nor xls.
        /// </summary>
        public static List<List<List<string>>> ReadExcel(string fileName)
        {
            try
            {
               // The extension is taken after the last dot and lower-cased, as in
               // FileText.ReadWordText.
               var sufix= fileName.Split('.').LastOrDefault()?.ToLower();
                if (sufix == "xlsx")
                {
                    // XSSF reads the OOXML .xlsx format. The xls branch below walks an HSSF
                    // workbook for the binary format in the same way.
                    NPOI.XSSF.UserModel.XSSFWorkbook workBook = null;
                    try
                    {
                        using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                        {
                            workBook = new NPOI.XSSF.UserModel.XSSFWorkbook(file);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Open failures are traced here with the full exception, then traced
                        // again, message only, by the outer catch before being rethrown.
                        System.Diagnostics.Trace.TraceError($"文件{fileName}打开失败，错误：" + ex.ToString());
                        throw;
                    }

                    if (workBook != null)
                    {
                        //总表数
                        var sheetCount = workBook.NumberOfSheets;
                        //存储所有的列表
                        var sheetsDataList = new List<List<List<string>>>();
                        for (var sheetNumIndex = 0; sheetNumIndex < sheetCount; sheetNumIndex++)
                        {
                            //取出单个表的总行数
                            var sheet = workBook.GetSheetAt(sheetNumIndex);
                            //存储单张表的表格
                            var rowNumSheet = new List<List<string>>();
                            // LastRowNum is the zero-based index of the last row, so adding one
                            // gives the loop bound. Rows that GetRow returns as null are skipped,
                            // so blank rows leave no entry and later rows shift up in the list.
                            var rowCount = sheet.LastRowNum + 1;
                            for (int rowNumIndex = 0; rowNumIndex < rowCount; rowNumIndex++)
                            {
                                //取单行数据
                                var currentRow = sheet.GetRow(rowNumIndex);
                                if (currentRow != null)
                                {
                                    //存储单行表格
                                    var latticeList = new List<string>();
                                    // LastCellNum is one past the last cell index, so it serves
                                    // directly as the bound; a bound of zero or less leaves the
                                    // row list empty.
                                    var cellCount = currentRow.LastCellNum;
                                    //总列数
                                    for (int latticeNumIndex = 0; latticeNumIndex < cellCount; latticeNumIndex++)
                                    {
                                        //取出单行中的列
                                        var currentCell = currentRow.GetCell(latticeNumIndex);

                                        // Missing cells inside a row become the literal "NIL",
                                        // which keeps column positions: cells only at columns 0
                                        // and 2 give [x, NIL, z].
                                        if (currentCell == null)
                                        {
                                            latticeList.Add("NIL");
                                        }
                                        else
                                        {
                                            latticeList.Add(currentCell.ToString());
                                        }
                                    }

                                    rowNumSheet.Add(latticeList);
                                }
                            }

                            sheetsDataList.Add(rowNumSheet);
                        }

                        return sheetsDataList;
                    }
                }

                if (sufix == "xls")
                {
                    NPOI.HSSF.UserModel.HSSFWorkbook workBook = null;
                    try
                    {
                        using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                        {
                            workBook = new NPOI.HSSF.UserModel.HSSFWorkbook(file);
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.TraceError($"文件{fileName}打开失败，错误：" + ex.ToString());
                        throw;
                    }

                    if (workBook != null)
                    {
                        //总表数
                        var sheetCount = workBook.NumberOfSheets;
                        //存储所有的列表
                        var sheetsDataList = new List<List<List<string>>>();
                        for (var sheetNumIndex = 0; sheetNumIndex < sheetCount; sheetNumIndex++)
                        {
                            //取出单个表的总行数
                            var sheet = workBook.GetSheetAt(sheetNumIndex);
                            //存储单张表的表格
                            var rowNumSheet = new List<List<string>>();
                            var rowCount = sheet.LastRowNum + 1;
                            for (int rowNumIndex = 0; rowNumIndex < rowCount; rowNumIndex++)
                            {
                                //取单行数据
                                var currentRow = sheet.GetRow(rowNumIndex);
                                if (currentRow != null)
                                {
                                    //存储单行表格
                                    var latticeList = new List<string>();
                                    var cellCount = currentRow.LastCellNum;
                                    //总列数
                                    for (int latticeNumIndex = 0; latticeNumIndex < cellCount; latticeNumIndex++)
                                    {
                                        //取出单行中的列
                                        var currentCell = currentRow.GetCell(latticeNumIndex);

                                        if (currentCell == null)
                                        {
                                            latticeList.Add("NIL");
                                        }
                                        else
                                        {
                                            latticeList.Add(currentCell.ToString());
                                        }
                                    }

                                    rowNumSheet.Add(latticeList);
                                }
                            }

                            sheetsDataList.Add(rowNumSheet);
                        }

                        return sheetsDataList;
                    }
                }

                // Any other extension ends here with null.
                return null;
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.TraceError(e.Message);
                throw;
            }

          
        }
    }
    /// <summary>
    /// Reads slides through OfficeFileFactory. A file the factory does not produce as an
    /// IPowerPointFile gives an empty string rather than an error.
    /// </summary>
    public static class ReadPowerPoint
    {
        public static string ReadPptText(string fileName)
        {
            try
            {
                var text = "";
                var obj = OfficeFileFactory.CreateOfficeFile(fileName);
                    var pptFile = obj as IPowerPointFile;
                    if (pptFile != null)
                    {
                        text = pptFile.AllText;
                    }

                    return text;
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.TraceError(e.Message);
                throw;
            }
        }
    }
    /// <summary>
    /// Reads OOXML Word files through OfficeFileFactory. It returns ParagraphText when the result
    /// is an IWordFile and an empty string otherwise, and it is also the second reader tried for
    /// .doc files.
    /// </summary>
    public static class XwpfDocx    
    {
        public static string HwpfReadWordText(string fileName)
        {
            try
            {
                var text = "";
                var obj = OfficeFileFactory.CreateOfficeFile(fileName);
                if (obj is IWordFile)
                {
                    text = (obj as IWordFile).ParagraphText;
                }

                return text;
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.TraceError(e.Message);
                throw;
            }
        }
    }
}
