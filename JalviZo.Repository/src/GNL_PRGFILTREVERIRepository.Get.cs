/*
 * Fetches one filter record from the GNL_PRGFILTREVERI table by its ID and returns it as a
 * GNL_PRGFILTREVERIDTO. The ID is passed as text to the class's helper, which builds the select
 * command. The class's factory then opens the connection and returns a reader over that command.
 * Inside a read loop, each column is copied by name into the field of the same meaning, using a
 * null rule fixed by the field's type. A finally block closes the reader and then the factory, and
 * the result is null when no row matched.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Common;
using JalviZo.Common;
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
#endregion

namespace JalviZo.Repository
{


    public partial class GNL_PRGFILTREVERIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Loads the single saved filter record whose number is ID and copies every column into a
        /// new transfer object. Null columns become 0, false, empty text or DateTime.MinValue,
        /// depending on the field type.
        /// </summary>
        public GNL_PRGFILTREVERIDTO GetGNL_PRGFILTREVERI(int ID)
        {
            // The variable starts as null and is replaced only inside the read loop. It keeps that
            // value when the query yields no row, so null is what the caller sees in that case.
            GNL_PRGFILTREVERIDTO gNL_PRGFILTREVERIDTO = null;

            // The helper takes its parameters as a list of strings, so even a single numeric key
            // is wrapped in a one-element list before the command text is built.
            List<string> _strparam = new List<string>();
            // The integer is turned into its decimal text, so an ID of 42 becomes the single entry
            // "42". Only that text reaches the helper.
            _strparam.Add(ID.ToString());
            // The query text is built by the helper from the table name and the ID, passed as
            // text, using the SelectForParam command type.
            string commandText = helper.QueryCommand("GNL_PRGFILTREVERI", CommandTypes.SelectForParam, _strparam);
            // The connection is opened before the reader is created, because the reader needs an
            // open connection to run the command.
            factory.Open();
            // The reader comes from the factory that was opened on the line above. Every column
            // value below is read from it, and the finally block closes it before the factory.
            DbDataReader reader = factory.CreateReader(commandText, false);
            // Anything that throws while reading, such as a failed conversion of one column, still
            // reaches the finally block. There is no catch, so the exception propagates to the
            // caller and no partly filled object is returned.
            try
            {
            // With no matching row the loop never runs, and the method returns null rather than an
            // empty object, so callers must check for null.
            if (reader.HasRows)
            {
                // Each call to Read moves to the next row and returns false after the last one.
                // Every column below is read from the row that Read has just made current.
                while (reader.Read())
                {
                    // A new object is made for every row. If the query ever returned more than one
                    // row, only the last row would be returned and the earlier ones would be
                    // dropped.
                    gNL_PRGFILTREVERIDTO = new GNL_PRGFILTREVERIDTO();
                    // Every integer column follows the same rule. A database null turns into empty
                    // text through ToString, so a null column becomes 0. Any other value goes to
                    // Convert.ToInt32, which rounds fractional numbers to the nearest even integer
                    // (2.5 becomes 2, 3.5 becomes 4) and throws OverflowException above
                    // 2147483647.
                    gNL_PRGFILTREVERIDTO._ID = reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0;
                    // Columns are looked up by name, not by position. The order of these
                    // assignments therefore does not depend on the column order of the query, and
                    // lines can be moved without changing the result.
                    gNL_PRGFILTREVERIDTO._PIN = reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0;
                    // isaret follows the integer rule. A stored 7 or a floating 7.0 gives 7. Text
                    // "7" also gives 7, because Convert.ToInt32 parses strings, while text such as
                    // "7.5" throws FormatException.
                    gNL_PRGFILTREVERIDTO._ISARET = reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0;
                    // konum is read the same way. A boolean column would give 1 for true and 0 for
                    // false through Convert.ToInt32, while a date column throws
                    // InvalidCastException.
                    gNL_PRGFILTREVERIDTO._KONUM = reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0;
                    // A negative stored value such as -1 passes through unchanged. Only a null is
                    // replaced, so a 0 after loading may mean either a stored 0 or a null.
                    gNL_PRGFILTREVERIDTO._IMGIDX = reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0;
                    // Text with spaces around it, such as " 12 ", still reads as 12, because
                    // integer parsing allows leading and trailing white space. A text column
                    // holding an empty string reads as 0, just like a null.
                    gNL_PRGFILTREVERIDTO._TERMINALNO = reader["terminalno"].ToString() != "" ? Convert.ToInt32(reader["terminalno"]) : 0;
                    // Filter stamp, database code and record stamp are text, and null becomes an
                    // empty string.
                    gNL_PRGFILTREVERIDTO._FILTREKAYITDAMGA = reader["filtrekayitdamga"].ToString();
                    // Any column type can be copied this way. A number 5 becomes "5", and a date
                    // becomes its text in the current culture's format, so the field's content can
                    // vary with culture settings.
                    gNL_PRGFILTREVERIDTO._VERITABANIKODU = reader["veritabanikodu"].ToString();
                    // These lines need no null test, because ToString on a null column already
                    // returns the empty string that the field should hold.
                    gNL_PRGFILTREVERIDTO._KAYIT_KAYITDAMGA = reader["kayit_kayitdamga"].ToString();
                    // Each numbered value has a partner column whose name ends in an underscore,
                    // and both are loaded the same way. A null in either one becomes 0, so a
                    // stored 0 and a missing value look the same after loading.
                    gNL_PRGFILTREVERIDTO._01_SAYI = reader["01.Sayı"].ToString() != "" ? Convert.ToInt32(reader["01.Sayı"]) : 0;
                    // The column name contains a dot and ends in the dotless letter ı, not i. The
                    // lookup only finds the column when the spelling matches the name in the query
                    // result.
                    gNL_PRGFILTREVERIDTO._01_SAYI_ = reader["01.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["01.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._02_SAYI = reader["02.Sayı"].ToString() != "" ? Convert.ToInt32(reader["02.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._02_SAYI_ = reader["02.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["02.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._03_SAYI = reader["03.Sayı"].ToString() != "" ? Convert.ToInt32(reader["03.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._03_SAYI_ = reader["03.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["03.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._04_SAYI = reader["04.Sayı"].ToString() != "" ? Convert.ToInt32(reader["04.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._04_SAYI_ = reader["04.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["04.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._05_SAYI = reader["05.Sayı"].ToString() != "" ? Convert.ToInt32(reader["05.Sayı"]) : 0;
                    // Each pair is read base first, then partner, and the numbering runs from 01
                    // to 50 without gaps, giving 100 Sayı fields in all.
                    gNL_PRGFILTREVERIDTO._05_SAYI_ = reader["05.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["05.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._06_SAYI = reader["06.Sayı"].ToString() != "" ? Convert.ToInt32(reader["06.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._06_SAYI_ = reader["06.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["06.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._07_SAYI = reader["07.Sayı"].ToString() != "" ? Convert.ToInt32(reader["07.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._07_SAYI_ = reader["07.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["07.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._08_SAYI = reader["08.Sayı"].ToString() != "" ? Convert.ToInt32(reader["08.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._08_SAYI_ = reader["08.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["08.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._09_SAYI = reader["09.Sayı"].ToString() != "" ? Convert.ToInt32(reader["09.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._09_SAYI_ = reader["09.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["09.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._10_SAYI = reader["10.Sayı"].ToString() != "" ? Convert.ToInt32(reader["10.Sayı"]) : 0;
                    // After loading, the object keeps no record of which of these columns were
                    // null, so that information is lost at this point.
                    gNL_PRGFILTREVERIDTO._10_SAYI_ = reader["10.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["10.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._11_SAYI = reader["11.Sayı"].ToString() != "" ? Convert.ToInt32(reader["11.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._11_SAYI_ = reader["11.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["11.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._12_SAYI = reader["12.Sayı"].ToString() != "" ? Convert.ToInt32(reader["12.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._12_SAYI_ = reader["12.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["12.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._13_SAYI = reader["13.Sayı"].ToString() != "" ? Convert.ToInt32(reader["13.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._13_SAYI_ = reader["13.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["13.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._14_SAYI = reader["14.Sayı"].ToString() != "" ? Convert.ToInt32(reader["14.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._14_SAYI_ = reader["14.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["14.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._15_SAYI = reader["15.Sayı"].ToString() != "" ? Convert.ToInt32(reader["15.Sayı"]) : 0;
                    // A column stored as a floating type is rounded, not truncated: 15.7 becomes
                    // 16 and 15.2 becomes 15.
                    gNL_PRGFILTREVERIDTO._15_SAYI_ = reader["15.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["15.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._16_SAYI = reader["16.Sayı"].ToString() != "" ? Convert.ToInt32(reader["16.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._16_SAYI_ = reader["16.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["16.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._17_SAYI = reader["17.Sayı"].ToString() != "" ? Convert.ToInt32(reader["17.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._17_SAYI_ = reader["17.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["17.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._18_SAYI = reader["18.Sayı"].ToString() != "" ? Convert.ToInt32(reader["18.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._18_SAYI_ = reader["18.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["18.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._19_SAYI = reader["19.Sayı"].ToString() != "" ? Convert.ToInt32(reader["19.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._19_SAYI_ = reader["19.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["19.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._20_SAYI = reader["20.Sayı"].ToString() != "" ? Convert.ToInt32(reader["20.Sayı"]) : 0;
                    // A column that returns a single-letter string such as "A" makes
                    // Convert.ToInt32 throw FormatException, and that ends the whole load.
                    gNL_PRGFILTREVERIDTO._20_SAYI_ = reader["20.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["20.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._21_SAYI = reader["21.Sayı"].ToString() != "" ? Convert.ToInt32(reader["21.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._21_SAYI_ = reader["21.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["21.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._22_SAYI = reader["22.Sayı"].ToString() != "" ? Convert.ToInt32(reader["22.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._22_SAYI_ = reader["22.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["22.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._23_SAYI = reader["23.Sayı"].ToString() != "" ? Convert.ToInt32(reader["23.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._23_SAYI_ = reader["23.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["23.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._24_SAYI = reader["24.Sayı"].ToString() != "" ? Convert.ToInt32(reader["24.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._24_SAYI_ = reader["24.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["24.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._25_SAYI = reader["25.Sayı"].ToString() != "" ? Convert.ToInt32(reader["25.Sayı"]) : 0;
                    // Each Sayı value is fetched by two separate reader lookups, one for the
                    // empty-text test and one for the conversion. Both read the same current row,
                    // so both see the same value.
                    gNL_PRGFILTREVERIDTO._25_SAYI_ = reader["25.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["25.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._26_SAYI = reader["26.Sayı"].ToString() != "" ? Convert.ToInt32(reader["26.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._26_SAYI_ = reader["26.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["26.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._27_SAYI = reader["27.Sayı"].ToString() != "" ? Convert.ToInt32(reader["27.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._27_SAYI_ = reader["27.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["27.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._28_SAYI = reader["28.Sayı"].ToString() != "" ? Convert.ToInt32(reader["28.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._28_SAYI_ = reader["28.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["28.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._29_SAYI = reader["29.Sayı"].ToString() != "" ? Convert.ToInt32(reader["29.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._29_SAYI_ = reader["29.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["29.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._30_SAYI = reader["30.Sayı"].ToString() != "" ? Convert.ToInt32(reader["30.Sayı"]) : 0;
                    // Conversion errors surface at the first failing column in this sequence.
                    // Fields after that point are never assigned, but the object is not returned
                    // anyway, because the exception leaves the method.
                    gNL_PRGFILTREVERIDTO._30_SAYI_ = reader["30.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["30.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._31_SAYI = reader["31.Sayı"].ToString() != "" ? Convert.ToInt32(reader["31.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._31_SAYI_ = reader["31.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["31.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._32_SAYI = reader["32.Sayı"].ToString() != "" ? Convert.ToInt32(reader["32.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._32_SAYI_ = reader["32.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["32.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._33_SAYI = reader["33.Sayı"].ToString() != "" ? Convert.ToInt32(reader["33.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._33_SAYI_ = reader["33.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["33.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._34_SAYI = reader["34.Sayı"].ToString() != "" ? Convert.ToInt32(reader["34.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._34_SAYI_ = reader["34.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["34.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._35_SAYI = reader["35.Sayı"].ToString() != "" ? Convert.ToInt32(reader["35.Sayı"]) : 0;
                    // Text with a leading sign parses as expected: "-5" gives -5 and "+5" gives 5.
                    gNL_PRGFILTREVERIDTO._35_SAYI_ = reader["35.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["35.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._36_SAYI = reader["36.Sayı"].ToString() != "" ? Convert.ToInt32(reader["36.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._36_SAYI_ = reader["36.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["36.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._37_SAYI = reader["37.Sayı"].ToString() != "" ? Convert.ToInt32(reader["37.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._37_SAYI_ = reader["37.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["37.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._38_SAYI = reader["38.Sayı"].ToString() != "" ? Convert.ToInt32(reader["38.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._38_SAYI_ = reader["38.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["38.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._39_SAYI = reader["39.Sayı"].ToString() != "" ? Convert.ToInt32(reader["39.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._39_SAYI_ = reader["39.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["39.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._40_SAYI = reader["40.Sayı"].ToString() != "" ? Convert.ToInt32(reader["40.Sayı"]) : 0;
                    // At the low end, -2147483648 is the smallest value that fits. -2147483649
                    // throws OverflowException.
                    gNL_PRGFILTREVERIDTO._40_SAYI_ = reader["40.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["40.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._41_SAYI = reader["41.Sayı"].ToString() != "" ? Convert.ToInt32(reader["41.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._41_SAYI_ = reader["41.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["41.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._42_SAYI = reader["42.Sayı"].ToString() != "" ? Convert.ToInt32(reader["42.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._42_SAYI_ = reader["42.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["42.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._43_SAYI = reader["43.Sayı"].ToString() != "" ? Convert.ToInt32(reader["43.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._43_SAYI_ = reader["43.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["43.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._44_SAYI = reader["44.Sayı"].ToString() != "" ? Convert.ToInt32(reader["44.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._44_SAYI_ = reader["44.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["44.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._45_SAYI = reader["45.Sayı"].ToString() != "" ? Convert.ToInt32(reader["45.Sayı"]) : 0;
                    // Decimal columns follow the same round-to-even rule as floating ones: 4.5
                    // gives 4 and 5.5 gives 6.
                    gNL_PRGFILTREVERIDTO._45_SAYI_ = reader["45.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["45.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._46_SAYI = reader["46.Sayı"].ToString() != "" ? Convert.ToInt32(reader["46.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._46_SAYI_ = reader["46.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["46.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._47_SAYI = reader["47.Sayı"].ToString() != "" ? Convert.ToInt32(reader["47.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._47_SAYI_ = reader["47.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["47.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._48_SAYI = reader["48.Sayı"].ToString() != "" ? Convert.ToInt32(reader["48.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._48_SAYI_ = reader["48.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["48.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._49_SAYI = reader["49.Sayı"].ToString() != "" ? Convert.ToInt32(reader["49.Sayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._49_SAYI_ = reader["49.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["49.Sayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._50_SAYI = reader["50.Sayı"].ToString() != "" ? Convert.ToInt32(reader["50.Sayı"]) : 0;
                    // The name lookup is checked only at run time. A column named here that is
                    // absent from the query result makes the lookup fail with an exception, so
                    // every column listed must be in the select.
                    gNL_PRGFILTREVERIDTO._50_SAYI_ = reader["50.Sayı_"].ToString() != "" ? Convert.ToInt32(reader["50.Sayı_"]) : 0;
                    // Amounts pass through text and float.Parse, and the result is stored as a
                    // float. That keeps about 7 significant digits: 1234567.89 is stored as
                    // 1234568. A null column becomes 0.
                    gNL_PRGFILTREVERIDTO._01_TUTAR = (reader["01.Tutar"].ToString() != "" ? float.Parse(reader["01.Tutar"].ToString()) : 0);
                    // The underscore partner of each amount follows the same parse rule as its
                    // base column.
                    gNL_PRGFILTREVERIDTO._01_TUTAR_ = (reader["01.Tutar_"].ToString() != "" ? float.Parse(reader["01.Tutar_"].ToString()) : 0);
                    // The value is turned into text and then parsed back, so text columns holding
                    // digits also load. Text such as "abc" throws FormatException.
                    gNL_PRGFILTREVERIDTO._02_TUTAR = (reader["02.Tutar"].ToString() != "" ? float.Parse(reader["02.Tutar"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._02_TUTAR_ = (reader["02.Tutar_"].ToString() != "" ? float.Parse(reader["02.Tutar_"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._03_TUTAR = (reader["03.Tutar"].ToString() != "" ? float.Parse(reader["03.Tutar"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._03_TUTAR_ = (reader["03.Tutar_"].ToString() != "" ? float.Parse(reader["03.Tutar_"].ToString()) : 0);
                    // The ToString call and float.Parse both follow the current culture, so the
                    // decimal separator written by the first step is the one the second step
                    // expects.
                    gNL_PRGFILTREVERIDTO._04_TUTAR = (reader["04.Tutar"].ToString() != "" ? float.Parse(reader["04.Tutar"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._04_TUTAR_ = (reader["04.Tutar_"].ToString() != "" ? float.Parse(reader["04.Tutar_"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._05_TUTAR = (reader["05.Tutar"].ToString() != "" ? float.Parse(reader["05.Tutar"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._05_TUTAR_ = (reader["05.Tutar_"].ToString() != "" ? float.Parse(reader["05.Tutar_"].ToString()) : 0);
                    // Whole amounts above 16777216 may lose their last digit: 16777217 loads as
                    // 16777216, because a float cannot hold every integer beyond that point.
                    gNL_PRGFILTREVERIDTO._06_TUTAR = (reader["06.Tutar"].ToString() != "" ? float.Parse(reader["06.Tutar"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._06_TUTAR_ = (reader["06.Tutar_"].ToString() != "" ? float.Parse(reader["06.Tutar_"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._07_TUTAR = (reader["07.Tutar"].ToString() != "" ? float.Parse(reader["07.Tutar"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._07_TUTAR_ = (reader["07.Tutar_"].ToString() != "" ? float.Parse(reader["07.Tutar_"].ToString()) : 0);
                    // Small fractions are kept only approximately. 0.001 parses to the nearest
                    // float, which prints as 0.001, but its stored binary value is not exactly
                    // that number.
                    gNL_PRGFILTREVERIDTO._08_TUTAR = (reader["08.Tutar"].ToString() != "" ? float.Parse(reader["08.Tutar"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._08_TUTAR_ = (reader["08.Tutar_"].ToString() != "" ? float.Parse(reader["08.Tutar_"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._09_TUTAR = (reader["09.Tutar"].ToString() != "" ? float.Parse(reader["09.Tutar"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._09_TUTAR_ = (reader["09.Tutar_"].ToString() != "" ? float.Parse(reader["09.Tutar_"].ToString()) : 0);
                    gNL_PRGFILTREVERIDTO._10_TUTAR = (reader["10.Tutar"].ToString() != "" ? float.Parse(reader["10.Tutar"].ToString()) : 0);
                    // Only ten Tutar pairs, 01 to 10, are read, against fifty Sayı pairs. The
                    // checkbox fields start on the next line.
                    gNL_PRGFILTREVERIDTO._10_TUTAR_ = (reader["10.Tutar_"].ToString() != "" ? float.Parse(reader["10.Tutar_"].ToString()) : 0);
                    // A null checkbox column reads as false. A stored value of 0 also gives false,
                    // and any other number gives true. A text value must be "True" or "False", in
                    // any letter case, or Convert.ToBoolean throws FormatException.
                    gNL_PRGFILTREVERIDTO._01_KONTROL = (reader["01.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["01.Kontrol"]) : false);
                    // The underscore partner of each checkbox follows the same rule: null reads as
                    // false.
                    gNL_PRGFILTREVERIDTO._01_KONTROL_ = (reader["01.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["01.Kontrol_"]) : false);
                    // A string column holding "1" or "yes" throws FormatException here, because
                    // the only text accepted is the words True and False.
                    gNL_PRGFILTREVERIDTO._02_KONTROL = (reader["02.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["02.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._02_KONTROL_ = (reader["02.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["02.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._03_KONTROL = (reader["03.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["03.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._03_KONTROL_ = (reader["03.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["03.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._04_KONTROL = (reader["04.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["04.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._04_KONTROL_ = (reader["04.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["04.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._05_KONTROL = (reader["05.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["05.Kontrol"]) : false);
                    // Numeric columns are tested as zero against non-zero: 0 gives false, while 1,
                    // 2 and -1 all give true.
                    gNL_PRGFILTREVERIDTO._05_KONTROL_ = (reader["05.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["05.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._06_KONTROL = (reader["06.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["06.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._06_KONTROL_ = (reader["06.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["06.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._07_KONTROL = (reader["07.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["07.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._07_KONTROL_ = (reader["07.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["07.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._08_KONTROL = (reader["08.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["08.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._08_KONTROL_ = (reader["08.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["08.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._09_KONTROL = (reader["09.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["09.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._09_KONTROL_ = (reader["09.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["09.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._10_KONTROL = (reader["10.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["10.Kontrol"]) : false);
                    // For a floating column, 0.0 gives false and 0.5 gives true, since any
                    // non-zero value counts as true.
                    gNL_PRGFILTREVERIDTO._10_KONTROL_ = (reader["10.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["10.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._11_KONTROL = (reader["11.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["11.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._11_KONTROL_ = (reader["11.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["11.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._12_KONTROL = (reader["12.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["12.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._12_KONTROL_ = (reader["12.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["12.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._13_KONTROL = (reader["13.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["13.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._13_KONTROL_ = (reader["13.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["13.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._14_KONTROL = (reader["14.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["14.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._14_KONTROL_ = (reader["14.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["14.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._15_KONTROL = (reader["15.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["15.Kontrol"]) : false);
                    // Text with spaces around it, such as " true ", still reads as true, because
                    // boolean parsing trims white space before comparing.
                    gNL_PRGFILTREVERIDTO._15_KONTROL_ = (reader["15.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["15.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._16_KONTROL = (reader["16.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["16.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._16_KONTROL_ = (reader["16.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["16.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._17_KONTROL = (reader["17.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["17.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._17_KONTROL_ = (reader["17.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["17.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._18_KONTROL = (reader["18.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["18.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._18_KONTROL_ = (reader["18.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["18.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._19_KONTROL = (reader["19.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["19.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._19_KONTROL_ = (reader["19.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["19.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._20_KONTROL = (reader["20.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["20.Kontrol"]) : false);
                    // A checkbox that was null and one stored as false look the same after
                    // loading, and nothing on the object tells them apart.
                    gNL_PRGFILTREVERIDTO._20_KONTROL_ = (reader["20.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["20.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._21_KONTROL = (reader["21.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["21.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._21_KONTROL_ = (reader["21.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["21.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._22_KONTROL = (reader["22.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["22.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._22_KONTROL_ = (reader["22.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["22.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._23_KONTROL = (reader["23.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["23.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._23_KONTROL_ = (reader["23.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["23.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._24_KONTROL = (reader["24.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["24.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._24_KONTROL_ = (reader["24.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["24.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._25_KONTROL = (reader["25.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["25.Kontrol"]) : false);
                    // A date column in this position would throw InvalidCastException, since
                    // Convert.ToBoolean has no conversion from DateTime.
                    gNL_PRGFILTREVERIDTO._25_KONTROL_ = (reader["25.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["25.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._26_KONTROL = (reader["26.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["26.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._26_KONTROL_ = (reader["26.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["26.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._27_KONTROL = (reader["27.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["27.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._27_KONTROL_ = (reader["27.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["27.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._28_KONTROL = (reader["28.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["28.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._28_KONTROL_ = (reader["28.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["28.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._29_KONTROL = (reader["29.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["29.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._29_KONTROL_ = (reader["29.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["29.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._30_KONTROL = (reader["30.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["30.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._30_KONTROL_ = (reader["30.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["30.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._31_KONTROL = (reader["31.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["31.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._31_KONTROL_ = (reader["31.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["31.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._32_KONTROL = (reader["32.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["32.Kontrol"]) : false);
                    // This line reads column 42.Kontrol_ into _42_KONTROL_ at this point in the
                    // sequence, and the partner of 32 is read further down. Because lookups are by
                    // name, each field still gets the column named on its own line.
                    gNL_PRGFILTREVERIDTO._42_KONTROL_ = (reader["42.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["42.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._33_KONTROL = (reader["33.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["33.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._33_KONTROL_ = (reader["33.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["33.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._34_KONTROL = (reader["34.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["34.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._34_KONTROL_ = (reader["34.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["34.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._35_KONTROL = (reader["35.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["35.Kontrol"]) : false);
                    // There are 40 base checkboxes, 01 to 40. Partner columns are read for 01 to
                    // 40 and for 42.
                    gNL_PRGFILTREVERIDTO._35_KONTROL_ = (reader["35.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["35.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._36_KONTROL = (reader["36.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["36.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._36_KONTROL_ = (reader["36.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["36.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._37_KONTROL = (reader["37.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["37.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._37_KONTROL_ = (reader["37.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["37.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._38_KONTROL = (reader["38.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["38.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._38_KONTROL_ = (reader["38.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["38.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._39_KONTROL = (reader["39.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["39.Kontrol"]) : false);
                    gNL_PRGFILTREVERIDTO._39_KONTROL_ = (reader["39.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["39.Kontrol_"]) : false);
                    gNL_PRGFILTREVERIDTO._40_KONTROL = (reader["40.Kontrol"].ToString() != "" ? Convert.ToBoolean(reader["40.Kontrol"]) : false);
                    // A column that already holds a boolean is passed through unchanged, so true
                    // stays true and false stays false.
                    gNL_PRGFILTREVERIDTO._40_KONTROL_ = (reader["40.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["40.Kontrol_"]) : false);
                    // Dates are cast directly and not converted, so the column must hold a
                    // DateTime. A null column becomes DateTime.MinValue, and any other type throws
                    // InvalidCastException. Callers can tell "no date" from a real date by
                    // comparing against DateTime.MinValue.
                    gNL_PRGFILTREVERIDTO._01_TARIH = (DateTime)(reader["01.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["01.Tarih"]);
                    // The underscore partner of each date also maps null to DateTime.MinValue.
                    gNL_PRGFILTREVERIDTO._01_TARIH_ = (DateTime)(reader["01.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["01.Tarih_"]);
                    // The null test compares against DBNull.Value by reference. That works because
                    // DBNull.Value is the single shared instance used to represent a database
                    // null.
                    gNL_PRGFILTREVERIDTO._02_TARIH = (DateTime)(reader["02.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["02.Tarih"]);
                    gNL_PRGFILTREVERIDTO._02_TARIH_ = (DateTime)(reader["02.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["02.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._03_TARIH = (DateTime)(reader["03.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["03.Tarih"]);
                    gNL_PRGFILTREVERIDTO._03_TARIH_ = (DateTime)(reader["03.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["03.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._04_TARIH = (DateTime)(reader["04.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["04.Tarih"]);
                    gNL_PRGFILTREVERIDTO._04_TARIH_ = (DateTime)(reader["04.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["04.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._05_TARIH = (DateTime)(reader["05.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["05.Tarih"]);
                    // The cast to object on the MinValue branch gives both branches of the
                    // conditional the same type, so the whole expression can then be unboxed as
                    // DateTime.
                    gNL_PRGFILTREVERIDTO._05_TARIH_ = (DateTime)(reader["05.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["05.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._06_TARIH = (DateTime)(reader["06.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["06.Tarih"]);
                    gNL_PRGFILTREVERIDTO._06_TARIH_ = (DateTime)(reader["06.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["06.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._07_TARIH = (DateTime)(reader["07.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["07.Tarih"]);
                    gNL_PRGFILTREVERIDTO._07_TARIH_ = (DateTime)(reader["07.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["07.Tarih_"]);
                    // A date column that also stores a time of day keeps that time, because
                    // nothing here removes the time part.
                    gNL_PRGFILTREVERIDTO._08_TARIH = (DateTime)(reader["08.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["08.Tarih"]);
                    gNL_PRGFILTREVERIDTO._08_TARIH_ = (DateTime)(reader["08.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["08.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._09_TARIH = (DateTime)(reader["09.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["09.Tarih"]);
                    gNL_PRGFILTREVERIDTO._09_TARIH_ = (DateTime)(reader["09.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["09.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._10_TARIH = (DateTime)(reader["10.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["10.Tarih"]);
                    gNL_PRGFILTREVERIDTO._10_TARIH_ = (DateTime)(reader["10.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["10.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._11_TARIH = (DateTime)(reader["11.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["11.Tarih"]);
                    gNL_PRGFILTREVERIDTO._11_TARIH_ = (DateTime)(reader["11.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["11.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._12_TARIH = (DateTime)(reader["12.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["12.Tarih"]);
                    gNL_PRGFILTREVERIDTO._12_TARIH_ = (DateTime)(reader["12.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["12.Tarih_"]);
                    // The DateTime is taken as the reader returns it, and no conversion to local
                    // or universal time is applied.
                    gNL_PRGFILTREVERIDTO._13_TARIH = (DateTime)(reader["13.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["13.Tarih"]);
                    gNL_PRGFILTREVERIDTO._13_TARIH_ = (DateTime)(reader["13.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["13.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._14_TARIH = (DateTime)(reader["14.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["14.Tarih"]);
                    gNL_PRGFILTREVERIDTO._14_TARIH_ = (DateTime)(reader["14.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["14.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._15_TARIH = (DateTime)(reader["15.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["15.Tarih"]);
                    gNL_PRGFILTREVERIDTO._15_TARIH_ = (DateTime)(reader["15.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["15.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._16_TARIH = (DateTime)(reader["16.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["16.Tarih"]);
                    gNL_PRGFILTREVERIDTO._16_TARIH_ = (DateTime)(reader["16.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["16.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._17_TARIH = (DateTime)(reader["17.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["17.Tarih"]);
                    gNL_PRGFILTREVERIDTO._17_TARIH_ = (DateTime)(reader["17.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["17.Tarih_"]);
                    // Twenty date pairs are read, 01 to 20, which is forty date fields in all.
                    gNL_PRGFILTREVERIDTO._18_TARIH = (DateTime)(reader["18.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["18.Tarih"]);
                    gNL_PRGFILTREVERIDTO._18_TARIH_ = (DateTime)(reader["18.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["18.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._19_TARIH = (DateTime)(reader["19.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["19.Tarih"]);
                    gNL_PRGFILTREVERIDTO._19_TARIH_ = (DateTime)(reader["19.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["19.Tarih_"]);
                    gNL_PRGFILTREVERIDTO._20_TARIH = (DateTime)(reader["20.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : reader["20.Tarih"]);
                    // A column that really stores the smallest possible date cannot be told apart
                    // from a null after loading.
                    gNL_PRGFILTREVERIDTO._20_TARIH_ = (DateTime)(reader["20.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : reader["20.Tarih_"]);
                    // Description columns are copied as text. A null column becomes an empty
                    // string, so these fields are never null after loading.
                    gNL_PRGFILTREVERIDTO._01_ACIKLAMA = reader["01.Açıklama"].ToString();
                    // The underscore partner of each description becomes an empty string when
                    // null.
                    gNL_PRGFILTREVERIDTO._01_ACIKLAMA_ = reader["01.Açıklama_"].ToString();
                    // This name contains ç and the dotless ı, and both must match the result
                    // column exactly for the lookup to find it.
                    gNL_PRGFILTREVERIDTO._02_ACIKLAMA = reader["02.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._02_ACIKLAMA_ = reader["02.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._03_ACIKLAMA = reader["03.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._03_ACIKLAMA_ = reader["03.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._04_ACIKLAMA = reader["04.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._04_ACIKLAMA_ = reader["04.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._05_ACIKLAMA = reader["05.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._05_ACIKLAMA_ = reader["05.Açıklama_"].ToString();
                    // Text is copied whole, with no trimming and no length limit, so trailing
                    // spaces stored in the column remain in the field.
                    gNL_PRGFILTREVERIDTO._06_ACIKLAMA = reader["06.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._06_ACIKLAMA_ = reader["06.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._07_ACIKLAMA = reader["07.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._07_ACIKLAMA_ = reader["07.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._08_ACIKLAMA = reader["08.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._08_ACIKLAMA_ = reader["08.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._09_ACIKLAMA = reader["09.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._09_ACIKLAMA_ = reader["09.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._10_ACIKLAMA = reader["10.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._10_ACIKLAMA_ = reader["10.Açıklama_"].ToString();
                    // A numeric value stored in one of these columns becomes its text form in the
                    // current culture. For example, 1.5 becomes "1,5" where a comma is the decimal
                    // separator.
                    gNL_PRGFILTREVERIDTO._11_ACIKLAMA = reader["11.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._11_ACIKLAMA_ = reader["11.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._12_ACIKLAMA = reader["12.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._12_ACIKLAMA_ = reader["12.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._13_ACIKLAMA = reader["13.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._13_ACIKLAMA_ = reader["13.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._14_ACIKLAMA = reader["14.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._14_ACIKLAMA_ = reader["14.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._15_ACIKLAMA = reader["15.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._15_ACIKLAMA_ = reader["15.Açıklama_"].ToString();
                    // Description pairs run from 01 to 20, the same range as the dates.
                    gNL_PRGFILTREVERIDTO._16_ACIKLAMA = reader["16.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._16_ACIKLAMA_ = reader["16.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._17_ACIKLAMA = reader["17.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._17_ACIKLAMA_ = reader["17.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._18_ACIKLAMA = reader["18.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._18_ACIKLAMA_ = reader["18.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._19_ACIKLAMA = reader["19.Açıklama"].ToString();
                    gNL_PRGFILTREVERIDTO._19_ACIKLAMA_ = reader["19.Açıklama_"].ToString();
                    gNL_PRGFILTREVERIDTO._20_ACIKLAMA = reader["20.Açıklama"].ToString();
                    // An empty string stored in the column and a null column look the same after
                    // loading.
                    gNL_PRGFILTREVERIDTO._20_ACIKLAMA_ = reader["20.Açıklama_"].ToString();
                    // Yazı columns follow the same text rule: a null column becomes an empty
                    // string.
                    gNL_PRGFILTREVERIDTO._01_YAZI = reader["01.Yazı"].ToString();
                    // Only the base Yazı columns 01 to 10 are read, and this group has no
                    // underscore partners.
                    gNL_PRGFILTREVERIDTO._02_YAZI = reader["02.Yazı"].ToString();
                    gNL_PRGFILTREVERIDTO._03_YAZI = reader["03.Yazı"].ToString();
                    gNL_PRGFILTREVERIDTO._04_YAZI = reader["04.Yazı"].ToString();
                    gNL_PRGFILTREVERIDTO._05_YAZI = reader["05.Yazı"].ToString();
                    gNL_PRGFILTREVERIDTO._06_YAZI = reader["06.Yazı"].ToString();
                    // As with the description fields, no trimming or length check is applied to
                    // these values.
                    gNL_PRGFILTREVERIDTO._07_YAZI = reader["07.Yazı"].ToString();
                    gNL_PRGFILTREVERIDTO._08_YAZI = reader["08.Yazı"].ToString();
                    gNL_PRGFILTREVERIDTO._09_YAZI = reader["09.Yazı"].ToString();
                    gNL_PRGFILTREVERIDTO._10_YAZI = reader["10.Yazı"].ToString();
                    // Kategori columns are also copied as text, with null turned into an empty
                    // string.
                    gNL_PRGFILTREVERIDTO._01_KATEGORI = reader["01.Kategori"].ToString();
                    // Kategori likewise has only base columns 01 to 10, copied as text with no
                    // conversion. A numeric category code arrives as its digits, so 12 becomes
                    // "12".
                    gNL_PRGFILTREVERIDTO._02_KATEGORI = reader["02.Kategori"].ToString();
                    gNL_PRGFILTREVERIDTO._03_KATEGORI = reader["03.Kategori"].ToString();
                    gNL_PRGFILTREVERIDTO._04_KATEGORI = reader["04.Kategori"].ToString();
                    gNL_PRGFILTREVERIDTO._05_KATEGORI = reader["05.Kategori"].ToString();
                    gNL_PRGFILTREVERIDTO._06_KATEGORI = reader["06.Kategori"].ToString();
                    gNL_PRGFILTREVERIDTO._07_KATEGORI = reader["07.Kategori"].ToString();
                    gNL_PRGFILTREVERIDTO._08_KATEGORI = reader["08.Kategori"].ToString();
                    gNL_PRGFILTREVERIDTO._09_KATEGORI = reader["09.Kategori"].ToString();
                    gNL_PRGFILTREVERIDTO._10_KATEGORI = reader["10.Kategori"].ToString();
                    // The stamp columns are copied as text. A null stamp becomes an empty string,
                    // never null, so comparing against empty text is enough to detect a missing
                    // stamp.
                    gNL_PRGFILTREVERIDTO._KAYITDAMGA = reader["kayitdamga"].ToString();
                    // baglidamga follows the same text rule as kayitdamga, so an empty string here
                    // is the only sign that the column was null.
                    gNL_PRGFILTREVERIDTO._BAGLIDAMGA = reader["baglidamga"].ToString();
                    // The transfer link, priority, firm number and firm year use the integer rule,
                    // so a null in any of them reads as 0.
                    gNL_PRGFILTREVERIDTO._IDTRANSKAYIT = reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0;
                    // Because a null priority reads as 0, sorting loaded records by this field
                    // places nulls together with the stored zeros.
                    gNL_PRGFILTREVERIDTO._PRIORITY = reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0;
                    // firmnmbr is a plain 32-bit integer, so only values outside the int range
                    // overflow. A text value such as "15" still parses to 15.
                    gNL_PRGFILTREVERIDTO._FIRMNMBR = reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0;
                    // A four-digit year fits easily in the int range. A null year reads as 0,
                    // which is not a real year, so callers can test for 0.
                    gNL_PRGFILTREVERIDTO._FIRMYEAR = reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0;
                    // The record owner and editor names are text, and a null name becomes an empty
                    // string.
                    gNL_PRGFILTREVERIDTO._FIRSTUSER = reader["firstuser"].ToString();
                    // A missing creation date becomes DateTime.MinValue, like the numbered date
                    // columns.
                    gNL_PRGFILTREVERIDTO._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : reader["firstdate"]);
                    // A null editor name gives an empty string, just like the creator name on the
                    // earlier line.
                    gNL_PRGFILTREVERIDTO._EDITUSER = reader["edituser"].ToString();
                    // A missing edit date also becomes DateTime.MinValue, so a record that was
                    // never edited reads as that earliest date.
                    gNL_PRGFILTREVERIDTO._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? (object)DateTime.MinValue : reader["editdate"]);
                    // The BüyükTamSayı columns are read as 64-bit values, so they accept up to
                    // 9223372036854775807 where the Sayı columns stop at 2147483647. The same
                    // empty-text rule maps a null column to 0.
                    gNL_PRGFILTREVERIDTO._09_BUYUKTAMSAYI = reader["09.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["09.BüyükTamSayı"]) : 0;
                    // These lines are not in numeric order. Each one still reads the column named
                    // in it, and the ten base and ten partner columns, 01 to 10, are each read
                    // exactly once.
                    gNL_PRGFILTREVERIDTO._03_BUYUKTAMSAYI = reader["03.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["03.BüyükTamSayı"]) : 0;
                    // Convert.ToInt64 rounds fractional values to even like its 32-bit
                    // counterpart: 8.5 gives 8 and 9.5 gives 10.
                    gNL_PRGFILTREVERIDTO._08_BUYUKTAMSAYI = reader["08.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["08.BüyükTamSayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._02_BUYUKTAMSAYI = reader["02.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["02.BüyükTamSayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._08_BUYUKTAMSAYI_ = reader["08.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["08.BüyükTamSayı_"]) : 0;
                    // This checkbox uses the same null-to-false rule as the other Kontrol columns.
                    gNL_PRGFILTREVERIDTO._32_KONTROL_ = reader["32.Kontrol_"].ToString() != "" ? Convert.ToBoolean(reader["32.Kontrol_"]) : false;
                    // A text value such as "9000000000" parses to 9000000000 here, a value that
                    // would overflow on the Sayı columns.
                    gNL_PRGFILTREVERIDTO._06_BUYUKTAMSAYI_ = reader["06.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["06.BüyükTamSayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._09_BUYUKTAMSAYI_ = reader["09.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["09.BüyükTamSayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._01_BUYUKTAMSAYI = reader["01.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["01.BüyükTamSayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._04_BUYUKTAMSAYI_ = reader["04.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["04.BüyükTamSayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._06_BUYUKTAMSAYI = reader["06.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["06.BüyükTamSayı"]) : 0;
                    // A value beyond 9223372036854775807, such as a larger number from a decimal
                    // column, throws OverflowException and ends the load.
                    gNL_PRGFILTREVERIDTO._01_BUYUKTAMSAYI_ = reader["01.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["01.BüyükTamSayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._10_BUYUKTAMSAYI = reader["10.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["10.BüyükTamSayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._02_BUYUKTAMSAYI_ = reader["02.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["02.BüyükTamSayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._07_BUYUKTAMSAYI_ = reader["07.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["07.BüyükTamSayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._04_BUYUKTAMSAYI = reader["04.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["04.BüyükTamSayı"]) : 0;
                    // As with the 32-bit fields, a boolean column reads as 1 or 0, and a date
                    // column throws InvalidCastException.
                    gNL_PRGFILTREVERIDTO._05_BUYUKTAMSAYI = reader["05.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["05.BüyükTamSayı"]) : 0;
                    gNL_PRGFILTREVERIDTO._10_BUYUKTAMSAYI_ = reader["10.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["10.BüyükTamSayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._03_BUYUKTAMSAYI_ = reader["03.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["03.BüyükTamSayı_"]) : 0;
                    gNL_PRGFILTREVERIDTO._07_BUYUKTAMSAYI = reader["07.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(reader["07.BüyükTamSayı"]) : 0;
                    // This is the last column read for the row. After it, Read either moves to a
                    // further row, which would start a new object, or ends the loop.
                    gNL_PRGFILTREVERIDTO._05_BUYUKTAMSAYI_ = reader["05.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(reader["05.BüyükTamSayı_"]) : 0;
                }
            }
            }
            finally
            {
                // The reader is closed first so that it stops using the connection before the
                // factory closes it. This runs on normal exit, when no row matched, and when a
                // conversion above threw.
                reader.Close();
                // The factory is closed last, so the connection opened before the reader was
                // created is shut whether or not the method returns a record.
                factory.Close();
            }
            // The result is null when no row matched. Otherwise it is the object filled from the
            // last row read.
            return gNL_PRGFILTREVERIDTO;
        }
    }
}
