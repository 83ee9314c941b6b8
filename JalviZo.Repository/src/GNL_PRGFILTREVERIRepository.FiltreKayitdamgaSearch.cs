/*
 * Runs a custom search over the filter-data table for one stamp value and turns every returned row
 * into a new DTO. The method puts the stamp into a one-item string list, asks the helper for the
 * command text under the table name and the custom command name, opens the factory and reads the
 * result with a data reader. Each row is copied column by column, with a default for NULL that
 * depends on the type: 0 for integers, large integers and amounts, false for flags,
 * DateTime.MinValue for dates and an empty string for text. The reader and the factory are closed
 * in a finally block, so they are released whether the rows convert cleanly or a conversion
 * throws. The helper and factory members are not declared here, and the delete method of the same
 * class uses them in the same way.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository
{
    public partial class GNL_PRGFILTREVERIRepository : RalvaroBaseRepository, IBaseRepository
    {
        #region Custom
        #region GetGNL_PRGFILTREVERI_filtrekayitdamga_Search_GenericList
        /// <summary>
        /// Returns Data Transfer List by GNL_PRGFILTREVERI_filtrekayitdamga_Search Command, GNL_PRGFILTREVERIDTO Based on Supplied Parameters
        /// </summary> 
        public List<GNL_PRGFILTREVERIDTO> GetGNL_PRGFILTREVERI_filtrekayitdamga_Search_GenericList(string filtrekayitdamga)
        {
            // The list carries exactly one entry, the stamp, as text. The delete method passes its
            // identifier in the same form, as a string inside a List<string>.
            List<string> parameterList = new List<string>();
            // Calling ToString on the argument throws NullReferenceException when filtrekayitdamga
            // is null, so callers must pass a string. An empty string is passed on unchanged to
            // the command.
            parameterList.Add(filtrekayitdamga.ToString());

            // The command is looked up under the table name and the custom command name. Its
            // result set must expose every column read below with exactly these names, including
            // the dot, the trailing underscore and the Turkish letters. A renamed or missing
            // column makes the indexer fail while the row is being read.
            string commandElement = helper.QueryCommand(
                "GNL_PRGFILTREVERI", CommandTypes.Custom, "GNL_PRGFILTREVERI_filtrekayitdamga_Search", parameterList);

            // The list grows by one entry for each row that converts completely. Its Count
            // therefore equals the number of rows read, unless an exception ends the method first.
            var genericList = new List<GNL_PRGFILTREVERIDTO>();
            // The factory is opened before the reader is created, because the reader needs an open
            // connection to run the command.
            factory.Open();

            // After the loop, the variable still refers to the object built for the last row,
            // which is also the last element of the list. It is not used after the loop.
            GNL_PRGFILTREVERIDTO dtoGNL_PRGFILTREVERI = null;
            // CreateReader receives the command text built above together with the same false flag
            // that the delete method passes to CreateNonQuery. The reader is assigned before the
            // try, so the finally block can close it. If CreateReader itself throws, control never
            // enters the try block.
            var dr = factory.CreateReader(commandElement, false);
            // Every access to dr sits inside this try, so the cleanup in finally runs on any path
            // out, including a FormatException in the middle of a row.
            try
            {
            // HasRows only guards the loop. When the search matches no rows, the method still
            // returns an empty list, never null, so callers can iterate the result without a null
            // check.
            if (dr.HasRows)
            {
                // Read moves to the next row and returns false after the last one, so each pass
                // maps exactly one row. For example, three matching rows give three passes and a
                // list of three objects.
                while (dr.Read())
                {
                    // A fresh object is created for every row. This way each list entry is
                    // independent even though the variable is declared outside the loop.
                    dtoGNL_PRGFILTREVERI = new GNL_PRGFILTREVERIDTO();
                    // The empty-string test works because DBNull.ToString() returns an empty
                    // string, so a NULL column becomes 0 instead of reaching Convert.ToInt32,
                    // which would throw on DBNull. The same 0 results when a text column holds an
                    // empty string. Any other non-numeric text throws FormatException, and a value
                    // outside the Int32 range throws OverflowException, either of which ends the
                    // whole search.
                    dtoGNL_PRGFILTREVERI._ID = dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0;
                    // pin, isaret, konum, imgidx and terminalno follow the same integer rule as
                    // ID. A pin of 42 gives 42 and a NULL gives 0, so a stored zero and a missing
                    // value look the same afterwards.
                    dtoGNL_PRGFILTREVERI._PIN = dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0;
                    // When the column comes back as a decimal or double, Convert.ToInt32 rounds to
                    // the nearest integer, and ties go to the even neighbour: 2.5 gives 2 and 3.5
                    // gives 4. Nothing is truncated.
                    dtoGNL_PRGFILTREVERI._ISARET = dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0;
                    // A text column holding " 7 " passes the empty test and converts to 7, because
                    // string conversion goes through int.Parse, which allows spaces before and
                    // after the digits. A column holding only spaces is not empty, so it reaches
                    // the parser and throws FormatException.
                    dtoGNL_PRGFILTREVERI._KONUM = dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0;
                    // A bigint column holding 2147483648, one above Int32.MaxValue, passes the
                    // empty test and then makes Convert.ToInt32 throw OverflowException.
                    dtoGNL_PRGFILTREVERI._IMGIDX = dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0;
                    // A Boolean value in this column would convert to 1 or 0, because
                    // Convert.ToInt32 accepts a Boolean.
                    dtoGNL_PRGFILTREVERI._TERMINALNO = dr["terminalno"].ToString() != "" ? Convert.ToInt32(dr["terminalno"]) : 0;
                    // The text and stamp columns are copied through ToString without a test, so a
                    // NULL arrives in the object as an empty string rather than null.
                    dtoGNL_PRGFILTREVERI._FILTREKAYITDAMGA = dr["filtrekayitdamga"].ToString();
                    // The database code is copied as text, so any leading zeros or spaces in it
                    // are kept exactly as the reader returns them.
                    dtoGNL_PRGFILTREVERI._VERITABANIKODU = dr["veritabanikodu"].ToString();
                    // kayit_kayitdamga is a separate column from kayitdamga, which is read near
                    // the end. Both are copied as strings without comparison.
                    dtoGNL_PRGFILTREVERI._KAYIT_KAYITDAMGA = dr["kayit_kayitdamga"].ToString();
                    // The numbered fields come in pairs, one column without and one with a
                    // trailing underscore. Each column of the pair is read and defaulted on its
                    // own, so one being NULL does not affect the other.
                    dtoGNL_PRGFILTREVERI._01_SAYI = dr["01.Sayı"].ToString() != "" ? Convert.ToInt32(dr["01.Sayı"]) : 0;
                    // The property name mirrors the column name: a leading underscore, the two
                    // digits, an underscore in place of the dot, the word in capitals with ı
                    // written as I, and the trailing underscore kept. So 01.Sayı_ goes to
                    // _01_SAYI_.
                    dtoGNL_PRGFILTREVERI._01_SAYI_ = dr["01.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["01.Sayı_"]) : 0;
                    // Each integer line looks its column up twice, once for the empty test and
                    // once for the conversion. Both lookups return the same value of the current
                    // row.
                    dtoGNL_PRGFILTREVERI._02_SAYI = dr["02.Sayı"].ToString() != "" ? Convert.ToInt32(dr["02.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._02_SAYI_ = dr["02.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["02.Sayı_"]) : 0;
                    // A tinyint or smallint column converts without loss, because every value of
                    // those types fits in Int32.
                    dtoGNL_PRGFILTREVERI._03_SAYI = dr["03.Sayı"].ToString() != "" ? Convert.ToInt32(dr["03.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._03_SAYI_ = dr["03.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["03.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._04_SAYI = dr["04.Sayı"].ToString() != "" ? Convert.ToInt32(dr["04.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._04_SAYI_ = dr["04.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["04.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._05_SAYI = dr["05.Sayı"].ToString() != "" ? Convert.ToInt32(dr["05.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._05_SAYI_ = dr["05.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["05.Sayı_"]) : 0;
                    // A floating-point column holding 1e10 passes the empty test and throws
                    // OverflowException in Convert.ToInt32, because the value exceeds
                    // Int32.MaxValue.
                    dtoGNL_PRGFILTREVERI._06_SAYI = dr["06.Sayı"].ToString() != "" ? Convert.ToInt32(dr["06.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._06_SAYI_ = dr["06.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["06.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._07_SAYI = dr["07.Sayı"].ToString() != "" ? Convert.ToInt32(dr["07.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._07_SAYI_ = dr["07.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["07.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._08_SAYI = dr["08.Sayı"].ToString() != "" ? Convert.ToInt32(dr["08.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._08_SAYI_ = dr["08.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["08.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._09_SAYI = dr["09.Sayı"].ToString() != "" ? Convert.ToInt32(dr["09.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._09_SAYI_ = dr["09.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["09.Sayı_"]) : 0;
                    // The numbers are two-digit and zero-padded, 01 to 09 and then 10 onward. A
                    // column named 1.Sayı without the leading zero would not match this name.
                    dtoGNL_PRGFILTREVERI._10_SAYI = dr["10.Sayı"].ToString() != "" ? Convert.ToInt32(dr["10.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._10_SAYI_ = dr["10.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["10.Sayı_"]) : 0;
                    // A text value "+15" converts to 15 and "-15" to -15, because the integer
                    // number style accepts a leading sign.
                    dtoGNL_PRGFILTREVERI._11_SAYI = dr["11.Sayı"].ToString() != "" ? Convert.ToInt32(dr["11.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._11_SAYI_ = dr["11.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["11.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._12_SAYI = dr["12.Sayı"].ToString() != "" ? Convert.ToInt32(dr["12.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._12_SAYI_ = dr["12.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["12.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._13_SAYI = dr["13.Sayı"].ToString() != "" ? Convert.ToInt32(dr["13.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._13_SAYI_ = dr["13.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["13.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._14_SAYI = dr["14.Sayı"].ToString() != "" ? Convert.ToInt32(dr["14.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._14_SAYI_ = dr["14.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["14.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._15_SAYI = dr["15.Sayı"].ToString() != "" ? Convert.ToInt32(dr["15.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._15_SAYI_ = dr["15.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["15.Sayı_"]) : 0;
                    // A text value with a group separator such as "1,000" throws FormatException,
                    // because the integer number style does not allow thousands separators.
                    dtoGNL_PRGFILTREVERI._16_SAYI = dr["16.Sayı"].ToString() != "" ? Convert.ToInt32(dr["16.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._16_SAYI_ = dr["16.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["16.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._17_SAYI = dr["17.Sayı"].ToString() != "" ? Convert.ToInt32(dr["17.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._17_SAYI_ = dr["17.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["17.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._18_SAYI = dr["18.Sayı"].ToString() != "" ? Convert.ToInt32(dr["18.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._18_SAYI_ = dr["18.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["18.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._19_SAYI = dr["19.Sayı"].ToString() != "" ? Convert.ToInt32(dr["19.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._19_SAYI_ = dr["19.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["19.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._20_SAYI = dr["20.Sayı"].ToString() != "" ? Convert.ToInt32(dr["20.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._20_SAYI_ = dr["20.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["20.Sayı_"]) : 0;
                    // A text value with a decimal point such as "3.0" also throws FormatException.
                    // Only a numeric column type gets rounded, as in the 2.5 example above.
                    dtoGNL_PRGFILTREVERI._21_SAYI = dr["21.Sayı"].ToString() != "" ? Convert.ToInt32(dr["21.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._21_SAYI_ = dr["21.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["21.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._22_SAYI = dr["22.Sayı"].ToString() != "" ? Convert.ToInt32(dr["22.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._22_SAYI_ = dr["22.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["22.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._23_SAYI = dr["23.Sayı"].ToString() != "" ? Convert.ToInt32(dr["23.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._23_SAYI_ = dr["23.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["23.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._24_SAYI = dr["24.Sayı"].ToString() != "" ? Convert.ToInt32(dr["24.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._24_SAYI_ = dr["24.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["24.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._25_SAYI = dr["25.Sayı"].ToString() != "" ? Convert.ToInt32(dr["25.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._25_SAYI_ = dr["25.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["25.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._26_SAYI = dr["26.Sayı"].ToString() != "" ? Convert.ToInt32(dr["26.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._26_SAYI_ = dr["26.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["26.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._27_SAYI = dr["27.Sayı"].ToString() != "" ? Convert.ToInt32(dr["27.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._27_SAYI_ = dr["27.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["27.Sayı_"]) : 0;
                    // Hexadecimal text such as "0x1F" is not accepted by int.Parse and throws
                    // FormatException.
                    dtoGNL_PRGFILTREVERI._28_SAYI = dr["28.Sayı"].ToString() != "" ? Convert.ToInt32(dr["28.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._28_SAYI_ = dr["28.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["28.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._29_SAYI = dr["29.Sayı"].ToString() != "" ? Convert.ToInt32(dr["29.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._29_SAYI_ = dr["29.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["29.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._30_SAYI = dr["30.Sayı"].ToString() != "" ? Convert.ToInt32(dr["30.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._30_SAYI_ = dr["30.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["30.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._31_SAYI = dr["31.Sayı"].ToString() != "" ? Convert.ToInt32(dr["31.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._31_SAYI_ = dr["31.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["31.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._32_SAYI = dr["32.Sayı"].ToString() != "" ? Convert.ToInt32(dr["32.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._32_SAYI_ = dr["32.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["32.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._33_SAYI = dr["33.Sayı"].ToString() != "" ? Convert.ToInt32(dr["33.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._33_SAYI_ = dr["33.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["33.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._34_SAYI = dr["34.Sayı"].ToString() != "" ? Convert.ToInt32(dr["34.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._34_SAYI_ = dr["34.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["34.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._35_SAYI = dr["35.Sayı"].ToString() != "" ? Convert.ToInt32(dr["35.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._35_SAYI_ = dr["35.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["35.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._36_SAYI = dr["36.Sayı"].ToString() != "" ? Convert.ToInt32(dr["36.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._36_SAYI_ = dr["36.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["36.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._37_SAYI = dr["37.Sayı"].ToString() != "" ? Convert.ToInt32(dr["37.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._37_SAYI_ = dr["37.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["37.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._38_SAYI = dr["38.Sayı"].ToString() != "" ? Convert.ToInt32(dr["38.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._38_SAYI_ = dr["38.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["38.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._39_SAYI = dr["39.Sayı"].ToString() != "" ? Convert.ToInt32(dr["39.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._39_SAYI_ = dr["39.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["39.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._40_SAYI = dr["40.Sayı"].ToString() != "" ? Convert.ToInt32(dr["40.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._40_SAYI_ = dr["40.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["40.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._41_SAYI = dr["41.Sayı"].ToString() != "" ? Convert.ToInt32(dr["41.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._41_SAYI_ = dr["41.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["41.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._42_SAYI = dr["42.Sayı"].ToString() != "" ? Convert.ToInt32(dr["42.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._42_SAYI_ = dr["42.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["42.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._43_SAYI = dr["43.Sayı"].ToString() != "" ? Convert.ToInt32(dr["43.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._43_SAYI_ = dr["43.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["43.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._44_SAYI = dr["44.Sayı"].ToString() != "" ? Convert.ToInt32(dr["44.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._44_SAYI_ = dr["44.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["44.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._45_SAYI = dr["45.Sayı"].ToString() != "" ? Convert.ToInt32(dr["45.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._45_SAYI_ = dr["45.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["45.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._46_SAYI = dr["46.Sayı"].ToString() != "" ? Convert.ToInt32(dr["46.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._46_SAYI_ = dr["46.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["46.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._47_SAYI = dr["47.Sayı"].ToString() != "" ? Convert.ToInt32(dr["47.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._47_SAYI_ = dr["47.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["47.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._48_SAYI = dr["48.Sayı"].ToString() != "" ? Convert.ToInt32(dr["48.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._48_SAYI_ = dr["48.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["48.Sayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._49_SAYI = dr["49.Sayı"].ToString() != "" ? Convert.ToInt32(dr["49.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._49_SAYI_ = dr["49.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["49.Sayı_"]) : 0;
                    // The numbered integers end with this pair. Fifty pairs, 01.Sayı through
                    // 50.Sayı_, fill 100 integer properties.
                    dtoGNL_PRGFILTREVERI._50_SAYI = dr["50.Sayı"].ToString() != "" ? Convert.ToInt32(dr["50.Sayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._50_SAYI_ = dr["50.Sayı_"].ToString() != "" ? Convert.ToInt32(dr["50.Sayı_"]) : 0;
                    // Each amount is turned into text with ToString and then read back with
                    // float.Parse. Both steps use the current thread culture, so the decimal
                    // separator written is the one expected when parsing. A database NULL becomes
                    // the empty string and maps to 0. A float keeps only about seven significant
                    // digits, so 12345678.91 comes back as 12345679 and fractional cents on large
                    // amounts are lost.
                    dtoGNL_PRGFILTREVERI._01_TUTAR = dr["01.Tutar"].ToString() != "" ? float.Parse(dr["01.Tutar"].ToString()) : 0;
                    // Each amount in the pair is parsed on its own. For example, a NULL in
                    // 01.Tutar and 150.75 in 01.Tutar_ give 0 and 150.75.
                    dtoGNL_PRGFILTREVERI._01_TUTAR_ = dr["01.Tutar_"].ToString() != "" ? float.Parse(dr["01.Tutar_"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._02_TUTAR = dr["02.Tutar"].ToString() != "" ? float.Parse(dr["02.Tutar"].ToString()) : 0;
                    // A stored 0.1 becomes the float nearest to it. That float prints as 0.1 but
                    // equals about 0.100000001490116 when widened to double, so an exact
                    // comparison with the double 0.1 is false.
                    dtoGNL_PRGFILTREVERI._02_TUTAR_ = dr["02.Tutar_"].ToString() != "" ? float.Parse(dr["02.Tutar_"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._03_TUTAR = dr["03.Tutar"].ToString() != "" ? float.Parse(dr["03.Tutar"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._03_TUTAR_ = dr["03.Tutar_"].ToString() != "" ? float.Parse(dr["03.Tutar_"].ToString()) : 0;
                    // float.Parse uses the float number style, which allows a leading sign, a
                    // decimal point, thousands separators and an exponent. A double column whose
                    // text is "1E-05" therefore parses to 0.00001.
                    dtoGNL_PRGFILTREVERI._04_TUTAR = dr["04.Tutar"].ToString() != "" ? float.Parse(dr["04.Tutar"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._04_TUTAR_ = dr["04.Tutar_"].ToString() != "" ? float.Parse(dr["04.Tutar_"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._05_TUTAR = dr["05.Tutar"].ToString() != "" ? float.Parse(dr["05.Tutar"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._05_TUTAR_ = dr["05.Tutar_"].ToString() != "" ? float.Parse(dr["05.Tutar_"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._06_TUTAR = dr["06.Tutar"].ToString() != "" ? float.Parse(dr["06.Tutar"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._06_TUTAR_ = dr["06.Tutar_"].ToString() != "" ? float.Parse(dr["06.Tutar_"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._07_TUTAR = dr["07.Tutar"].ToString() != "" ? float.Parse(dr["07.Tutar"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._07_TUTAR_ = dr["07.Tutar_"].ToString() != "" ? float.Parse(dr["07.Tutar_"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._08_TUTAR = dr["08.Tutar"].ToString() != "" ? float.Parse(dr["08.Tutar"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._08_TUTAR_ = dr["08.Tutar_"].ToString() != "" ? float.Parse(dr["08.Tutar_"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._09_TUTAR = dr["09.Tutar"].ToString() != "" ? float.Parse(dr["09.Tutar"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._09_TUTAR_ = dr["09.Tutar_"].ToString() != "" ? float.Parse(dr["09.Tutar_"].ToString()) : 0;
                    dtoGNL_PRGFILTREVERI._10_TUTAR = dr["10.Tutar"].ToString() != "" ? float.Parse(dr["10.Tutar"].ToString()) : 0;
                    // Only ten amount pairs exist, 01.Tutar through 10.Tutar_, which fill 20 float
                    // properties.
                    dtoGNL_PRGFILTREVERI._10_TUTAR_ = dr["10.Tutar_"].ToString() != "" ? float.Parse(dr["10.Tutar_"].ToString()) : 0;
                    // Convert.ToBoolean accepts a SQL bit directly and also the strings "True" and
                    // "False" in any letter case. When the column holds a number, any nonzero
                    // value gives true. NULL becomes false, so an unset checkbox and an unchecked
                    // one look the same to the caller.
                    dtoGNL_PRGFILTREVERI._01_KONTROL = dr["01.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["01.Kontrol"]) : false;
                    // Convert.ToBoolean on a text value other than True or False throws
                    // FormatException. For example, "1" or "yes" throws, even though a numeric 1
                    // would give true.
                    dtoGNL_PRGFILTREVERI._01_KONTROL_ = dr["01.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["01.Kontrol_"]) : false;
                    // A bit column holding 1 arrives as Boolean true and passes through unchanged.
                    // Its ToString is "True", never empty, so the empty test only catches NULL.
                    dtoGNL_PRGFILTREVERI._02_KONTROL = dr["02.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["02.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._02_KONTROL_ = dr["02.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["02.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._03_KONTROL = dr["03.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["03.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._03_KONTROL_ = dr["03.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["03.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._04_KONTROL = dr["04.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["04.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._04_KONTROL_ = dr["04.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["04.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._05_KONTROL = dr["05.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["05.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._05_KONTROL_ = dr["05.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["05.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._06_KONTROL = dr["06.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["06.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._06_KONTROL_ = dr["06.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["06.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._07_KONTROL = dr["07.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["07.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._07_KONTROL_ = dr["07.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["07.Kontrol_"]) : false;
                    // A numeric 0 in an integer column gives false, and a numeric 2 gives true,
                    // like any other nonzero value.
                    dtoGNL_PRGFILTREVERI._08_KONTROL = dr["08.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["08.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._08_KONTROL_ = dr["08.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["08.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._09_KONTROL = dr["09.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["09.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._09_KONTROL_ = dr["09.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["09.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._10_KONTROL = dr["10.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["10.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._10_KONTROL_ = dr["10.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["10.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._11_KONTROL = dr["11.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["11.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._11_KONTROL_ = dr["11.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["11.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._12_KONTROL = dr["12.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["12.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._12_KONTROL_ = dr["12.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["12.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._13_KONTROL = dr["13.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["13.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._13_KONTROL_ = dr["13.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["13.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._14_KONTROL = dr["14.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["14.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._14_KONTROL_ = dr["14.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["14.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._15_KONTROL = dr["15.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["15.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._15_KONTROL_ = dr["15.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["15.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._16_KONTROL = dr["16.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["16.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._16_KONTROL_ = dr["16.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["16.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._17_KONTROL = dr["17.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["17.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._17_KONTROL_ = dr["17.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["17.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._18_KONTROL = dr["18.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["18.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._18_KONTROL_ = dr["18.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["18.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._19_KONTROL = dr["19.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["19.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._19_KONTROL_ = dr["19.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["19.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._20_KONTROL = dr["20.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["20.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._20_KONTROL_ = dr["20.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["20.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._21_KONTROL = dr["21.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["21.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._21_KONTROL_ = dr["21.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["21.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._22_KONTROL = dr["22.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["22.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._22_KONTROL_ = dr["22.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["22.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._23_KONTROL = dr["23.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["23.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._23_KONTROL_ = dr["23.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["23.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._24_KONTROL = dr["24.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["24.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._24_KONTROL_ = dr["24.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["24.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._25_KONTROL = dr["25.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["25.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._25_KONTROL_ = dr["25.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["25.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._26_KONTROL = dr["26.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["26.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._26_KONTROL_ = dr["26.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["26.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._27_KONTROL = dr["27.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["27.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._27_KONTROL_ = dr["27.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["27.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._28_KONTROL = dr["28.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["28.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._28_KONTROL_ = dr["28.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["28.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._29_KONTROL = dr["29.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["29.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._29_KONTROL_ = dr["29.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["29.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._30_KONTROL = dr["30.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["30.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._30_KONTROL_ = dr["30.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["30.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._31_KONTROL = dr["31.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["31.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._31_KONTROL_ = dr["31.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["31.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._32_KONTROL = dr["32.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["32.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._32_KONTROL_ = dr["32.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["32.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._33_KONTROL = dr["33.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["33.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._33_KONTROL_ = dr["33.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["33.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._34_KONTROL = dr["34.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["34.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._34_KONTROL_ = dr["34.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["34.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._35_KONTROL = dr["35.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["35.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._35_KONTROL_ = dr["35.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["35.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._36_KONTROL = dr["36.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["36.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._36_KONTROL_ = dr["36.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["36.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._37_KONTROL = dr["37.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["37.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._37_KONTROL_ = dr["37.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["37.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._38_KONTROL = dr["38.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["38.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._38_KONTROL_ = dr["38.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["38.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._39_KONTROL = dr["39.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["39.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._39_KONTROL_ = dr["39.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["39.Kontrol_"]) : false;
                    // The flags end with this pair. Forty pairs, 01.Kontrol through 40.Kontrol_,
                    // fill 80 Boolean properties.
                    dtoGNL_PRGFILTREVERI._40_KONTROL = dr["40.Kontrol"].ToString() != "" ? Convert.ToBoolean(dr["40.Kontrol"]) : false;
                    dtoGNL_PRGFILTREVERI._40_KONTROL_ = dr["40.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["40.Kontrol_"]) : false;
                    // A NULL date becomes DateTime.MinValue, so a caller cannot tell an unset date
                    // from that value and should treat MinValue as "no date". The cast to DateTime
                    // expects the column to come back as a date type. A text or numeric column
                    // here would raise InvalidCastException.
                    dtoGNL_PRGFILTREVERI._01_TARIH = (DateTime)(dr["01.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["01.Tarih"]);
                    // The test compares the value with DBNull.Value directly instead of going
                    // through ToString. The (object) cast on MinValue gives both branches of the
                    // conditional the type object, so one unboxing cast covers both.
                    dtoGNL_PRGFILTREVERI._01_TARIH_ = (DateTime)(dr["01.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["01.Tarih_"]);
                    // If the reader returns a DateTimeOffset for a column, the unboxing cast to
                    // DateTime rejects it with InvalidCastException. A date, datetime or datetime2
                    // column comes back as DateTime and casts cleanly.
                    dtoGNL_PRGFILTREVERI._02_TARIH = (DateTime)(dr["02.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["02.Tarih"]);
                    // The cast copies the value as the reader returns it, including its Kind. No
                    // conversion to local or universal time happens here.
                    dtoGNL_PRGFILTREVERI._02_TARIH_ = (DateTime)(dr["02.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["02.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._03_TARIH = (DateTime)(dr["03.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["03.Tarih"]);
                    dtoGNL_PRGFILTREVERI._03_TARIH_ = (DateTime)(dr["03.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["03.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._04_TARIH = (DateTime)(dr["04.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["04.Tarih"]);
                    dtoGNL_PRGFILTREVERI._04_TARIH_ = (DateTime)(dr["04.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["04.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._05_TARIH = (DateTime)(dr["05.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["05.Tarih"]);
                    dtoGNL_PRGFILTREVERI._05_TARIH_ = (DateTime)(dr["05.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["05.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._06_TARIH = (DateTime)(dr["06.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["06.Tarih"]);
                    dtoGNL_PRGFILTREVERI._06_TARIH_ = (DateTime)(dr["06.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["06.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._07_TARIH = (DateTime)(dr["07.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["07.Tarih"]);
                    dtoGNL_PRGFILTREVERI._07_TARIH_ = (DateTime)(dr["07.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["07.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._08_TARIH = (DateTime)(dr["08.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["08.Tarih"]);
                    dtoGNL_PRGFILTREVERI._08_TARIH_ = (DateTime)(dr["08.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["08.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._09_TARIH = (DateTime)(dr["09.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["09.Tarih"]);
                    dtoGNL_PRGFILTREVERI._09_TARIH_ = (DateTime)(dr["09.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["09.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._10_TARIH = (DateTime)(dr["10.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["10.Tarih"]);
                    dtoGNL_PRGFILTREVERI._10_TARIH_ = (DateTime)(dr["10.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["10.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._11_TARIH = (DateTime)(dr["11.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["11.Tarih"]);
                    dtoGNL_PRGFILTREVERI._11_TARIH_ = (DateTime)(dr["11.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["11.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._12_TARIH = (DateTime)(dr["12.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["12.Tarih"]);
                    dtoGNL_PRGFILTREVERI._12_TARIH_ = (DateTime)(dr["12.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["12.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._13_TARIH = (DateTime)(dr["13.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["13.Tarih"]);
                    dtoGNL_PRGFILTREVERI._13_TARIH_ = (DateTime)(dr["13.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["13.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._14_TARIH = (DateTime)(dr["14.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["14.Tarih"]);
                    dtoGNL_PRGFILTREVERI._14_TARIH_ = (DateTime)(dr["14.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["14.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._15_TARIH = (DateTime)(dr["15.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["15.Tarih"]);
                    dtoGNL_PRGFILTREVERI._15_TARIH_ = (DateTime)(dr["15.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["15.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._16_TARIH = (DateTime)(dr["16.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["16.Tarih"]);
                    dtoGNL_PRGFILTREVERI._16_TARIH_ = (DateTime)(dr["16.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["16.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._17_TARIH = (DateTime)(dr["17.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["17.Tarih"]);
                    dtoGNL_PRGFILTREVERI._17_TARIH_ = (DateTime)(dr["17.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["17.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._18_TARIH = (DateTime)(dr["18.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["18.Tarih"]);
                    dtoGNL_PRGFILTREVERI._18_TARIH_ = (DateTime)(dr["18.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["18.Tarih_"]);
                    dtoGNL_PRGFILTREVERI._19_TARIH = (DateTime)(dr["19.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["19.Tarih"]);
                    dtoGNL_PRGFILTREVERI._19_TARIH_ = (DateTime)(dr["19.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["19.Tarih_"]);
                    // The dates end with the next line. Twenty pairs, 01.Tarih through 20.Tarih_,
                    // fill 40 date properties.
                    dtoGNL_PRGFILTREVERI._20_TARIH = (DateTime)(dr["20.Tarih"] == DBNull.Value ? (object)DateTime.MinValue : dr["20.Tarih"]);
                    dtoGNL_PRGFILTREVERI._20_TARIH_ = (DateTime)(dr["20.Tarih_"] == DBNull.Value ? (object)DateTime.MinValue : dr["20.Tarih_"]);
                    // The description columns follow the same paired naming as the numbers. A NULL
                    // in either column becomes an empty string.
                    dtoGNL_PRGFILTREVERI._01_ACIKLAMA = dr["01.Açıklama"].ToString();
                    // Text lines read each column once and cannot throw because of the content of
                    // the value. Only a column name that is missing from the result set makes them
                    // fail.
                    dtoGNL_PRGFILTREVERI._01_ACIKLAMA_ = dr["01.Açıklama_"].ToString();
                    // Nothing trims the text, so trailing spaces from a fixed-length char column
                    // stay in the property as the reader returns them.
                    dtoGNL_PRGFILTREVERI._02_ACIKLAMA = dr["02.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._02_ACIKLAMA_ = dr["02.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._03_ACIKLAMA = dr["03.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._03_ACIKLAMA_ = dr["03.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._04_ACIKLAMA = dr["04.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._04_ACIKLAMA_ = dr["04.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._05_ACIKLAMA = dr["05.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._05_ACIKLAMA_ = dr["05.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._06_ACIKLAMA = dr["06.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._06_ACIKLAMA_ = dr["06.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._07_ACIKLAMA = dr["07.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._07_ACIKLAMA_ = dr["07.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._08_ACIKLAMA = dr["08.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._08_ACIKLAMA_ = dr["08.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._09_ACIKLAMA = dr["09.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._09_ACIKLAMA_ = dr["09.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._10_ACIKLAMA = dr["10.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._10_ACIKLAMA_ = dr["10.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._11_ACIKLAMA = dr["11.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._11_ACIKLAMA_ = dr["11.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._12_ACIKLAMA = dr["12.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._12_ACIKLAMA_ = dr["12.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._13_ACIKLAMA = dr["13.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._13_ACIKLAMA_ = dr["13.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._14_ACIKLAMA = dr["14.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._14_ACIKLAMA_ = dr["14.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._15_ACIKLAMA = dr["15.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._15_ACIKLAMA_ = dr["15.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._16_ACIKLAMA = dr["16.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._16_ACIKLAMA_ = dr["16.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._17_ACIKLAMA = dr["17.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._17_ACIKLAMA_ = dr["17.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._18_ACIKLAMA = dr["18.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._18_ACIKLAMA_ = dr["18.Açıklama_"].ToString();
                    dtoGNL_PRGFILTREVERI._19_ACIKLAMA = dr["19.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._19_ACIKLAMA_ = dr["19.Açıklama_"].ToString();
                    // The descriptions end with this pair. Twenty pairs, 01.Açıklama through
                    // 20.Açıklama_, fill 40 string properties.
                    dtoGNL_PRGFILTREVERI._20_ACIKLAMA = dr["20.Açıklama"].ToString();
                    dtoGNL_PRGFILTREVERI._20_ACIKLAMA_ = dr["20.Açıklama_"].ToString();
                    // The text fields have no underscore companion. Only the ten plain columns are
                    // read.
                    dtoGNL_PRGFILTREVERI._01_YAZI = dr["01.Yazı"].ToString();
                    // These are copied with ToString only. A numeric column here would be
                    // formatted with the current culture, so a decimal 2.5 becomes "2,5" under a
                    // culture that uses the comma as decimal separator.
                    dtoGNL_PRGFILTREVERI._02_YAZI = dr["02.Yazı"].ToString();
                    dtoGNL_PRGFILTREVERI._03_YAZI = dr["03.Yazı"].ToString();
                    dtoGNL_PRGFILTREVERI._04_YAZI = dr["04.Yazı"].ToString();
                    dtoGNL_PRGFILTREVERI._05_YAZI = dr["05.Yazı"].ToString();
                    dtoGNL_PRGFILTREVERI._06_YAZI = dr["06.Yazı"].ToString();
                    dtoGNL_PRGFILTREVERI._07_YAZI = dr["07.Yazı"].ToString();
                    dtoGNL_PRGFILTREVERI._08_YAZI = dr["08.Yazı"].ToString();
                    dtoGNL_PRGFILTREVERI._09_YAZI = dr["09.Yazı"].ToString();
                    // This is the last of the ten text fields, 01.Yazı through 10.Yazı.
                    dtoGNL_PRGFILTREVERI._10_YAZI = dr["10.Yazı"].ToString();
                    // Category values are kept as text, with NULL becoming an empty string, and no
                    // parsing is applied.
                    dtoGNL_PRGFILTREVERI._01_KATEGORI = dr["01.Kategori"].ToString();
                    // The categories run from 01.Kategori to 10.Kategori. An empty category string
                    // can mean either NULL or a stored empty value.
                    dtoGNL_PRGFILTREVERI._02_KATEGORI = dr["02.Kategori"].ToString();
                    dtoGNL_PRGFILTREVERI._03_KATEGORI = dr["03.Kategori"].ToString();
                    dtoGNL_PRGFILTREVERI._04_KATEGORI = dr["04.Kategori"].ToString();
                    dtoGNL_PRGFILTREVERI._05_KATEGORI = dr["05.Kategori"].ToString();
                    dtoGNL_PRGFILTREVERI._06_KATEGORI = dr["06.Kategori"].ToString();
                    dtoGNL_PRGFILTREVERI._07_KATEGORI = dr["07.Kategori"].ToString();
                    dtoGNL_PRGFILTREVERI._08_KATEGORI = dr["08.Kategori"].ToString();
                    dtoGNL_PRGFILTREVERI._09_KATEGORI = dr["09.Kategori"].ToString();
                    dtoGNL_PRGFILTREVERI._10_KATEGORI = dr["10.Kategori"].ToString();
                    // The record's own stamp is copied as text. It is a different column from
                    // filtrekayitdamga near the top, and the two are not compared here.
                    dtoGNL_PRGFILTREVERI._KAYITDAMGA = dr["kayitdamga"].ToString();
                    // baglidamga is also copied as text, and no check ties it to any other stamp
                    // in the row.
                    dtoGNL_PRGFILTREVERI._BAGLIDAMGA = dr["baglidamga"].ToString();
                    // These bookkeeping integers follow the same rule as the numbered fields: NULL
                    // or empty gives 0, and non-numeric text throws.
                    dtoGNL_PRGFILTREVERI._IDTRANSKAYIT = dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    // A negative priority such as -1 converts normally. No range check is applied,
                    // so any Int32 value reaches the object.
                    dtoGNL_PRGFILTREVERI._PRIORITY = dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0;
                    // A firmnmbr of 0 and a NULL firmnmbr both give 0 in the object.
                    dtoGNL_PRGFILTREVERI._FIRMNMBR = dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    dtoGNL_PRGFILTREVERI._FIRMYEAR = dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0;
                    // The user name fields are copied as text. A NULL becomes an empty string, so
                    // a blank user name and an unrecorded one look the same.
                    dtoGNL_PRGFILTREVERI._FIRSTUSER = dr["firstuser"].ToString();
                    // The creation and edit dates use the same NULL-to-MinValue rule as the
                    // numbered dates.
                    dtoGNL_PRGFILTREVERI._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["firstdate"]);
                    dtoGNL_PRGFILTREVERI._EDITUSER = dr["edituser"].ToString();
                    // An editdate equal to MinValue therefore means the column was NULL in this
                    // row, and the same holds for firstdate two lines above.
                    dtoGNL_PRGFILTREVERI._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["editdate"]);
                    // These large-number columns go through Convert.ToInt64 rather than ToInt32,
                    // so a value such as 3000000000, which is above Int32.MaxValue (2147483647),
                    // is read without overflow. A NULL still maps to 0 through the empty-string
                    // test. Each line reads its own column by name, so the order of these
                    // assignments does not change the result.
                    dtoGNL_PRGFILTREVERI._09_BUYUKTAMSAYI = dr["09.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["09.BüyükTamSayı"]) : 0;
                    // Convert.ToInt64 on a decimal column rounds to the nearest integer with ties
                    // to even. For example, 12345678901.5 gives 12345678902.
                    dtoGNL_PRGFILTREVERI._03_BUYUKTAMSAYI = dr["03.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["03.BüyükTamSayı"]) : 0;
                    // The type of the conditional is long, because the int literal 0 is widened to
                    // match Convert.ToInt64. The target property must therefore accept a long.
                    dtoGNL_PRGFILTREVERI._08_BUYUKTAMSAYI = dr["08.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["08.BüyükTamSayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._02_BUYUKTAMSAYI = dr["02.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["02.BüyükTamSayı"]) : 0;
                    // A value above Int64.MaxValue, 9223372036854775807, such as a decimal(20,0)
                    // holding 9223372036854775808, makes Convert.ToInt64 throw OverflowException.
                    dtoGNL_PRGFILTREVERI._08_BUYUKTAMSAYI_ = dr["08.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["08.BüyükTamSayı_"]) : 0;
                    // This column was already assigned from the same source in the checkbox block
                    // above. Reading it again yields the same value, so the object ends up holding
                    // that value either way.
                    dtoGNL_PRGFILTREVERI._32_KONTROL_ = dr["32.Kontrol_"].ToString() != "" ? Convert.ToBoolean(dr["32.Kontrol_"]) : false;
                    dtoGNL_PRGFILTREVERI._06_BUYUKTAMSAYI_ = dr["06.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["06.BüyükTamSayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._09_BUYUKTAMSAYI_ = dr["09.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["09.BüyükTamSayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._01_BUYUKTAMSAYI = dr["01.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["01.BüyükTamSayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._04_BUYUKTAMSAYI_ = dr["04.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["04.BüyükTamSayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._06_BUYUKTAMSAYI = dr["06.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["06.BüyükTamSayı"]) : 0;
                    // The pairs in this block are not adjacent. 01.BüyükTamSayı is assigned three
                    // lines above its underscore partner, and each is still read from its own
                    // column.
                    dtoGNL_PRGFILTREVERI._01_BUYUKTAMSAYI_ = dr["01.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["01.BüyükTamSayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._10_BUYUKTAMSAYI = dr["10.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["10.BüyükTamSayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._02_BUYUKTAMSAYI_ = dr["02.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["02.BüyükTamSayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._07_BUYUKTAMSAYI_ = dr["07.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["07.BüyükTamSayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._04_BUYUKTAMSAYI = dr["04.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["04.BüyükTamSayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._05_BUYUKTAMSAYI = dr["05.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["05.BüyükTamSayı"]) : 0;
                    dtoGNL_PRGFILTREVERI._10_BUYUKTAMSAYI_ = dr["10.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["10.BüyükTamSayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._03_BUYUKTAMSAYI_ = dr["03.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["03.BüyükTamSayı_"]) : 0;
                    dtoGNL_PRGFILTREVERI._07_BUYUKTAMSAYI = dr["07.BüyükTamSayı"].ToString() != "" ? Convert.ToInt64(dr["07.BüyükTamSayı"]) : 0;
                    // The large integers end with this line. Ten pairs, 01.BüyükTamSayı through
                    // 10.BüyükTamSayı_, fill 20 long properties, and after this assignment the
                    // row's object is complete.
                    dtoGNL_PRGFILTREVERI._05_BUYUKTAMSAYI_ = dr["05.BüyükTamSayı_"].ToString() != "" ? Convert.ToInt64(dr["05.BüyükTamSayı_"]) : 0;
                    // The row is added only after every column has been read. A conversion failure
                    // on any column therefore leaves that row out of the list and stops the method
                    // with the exception.
                    genericList.Add(dtoGNL_PRGFILTREVERI);
                }
            }
            }
            finally
            {
                // The reader is closed before the factory, in the reverse of the order in which
                // they were opened.
                dr.Close();
                // This call pairs with the factory.Open call made before the reader was created.
                // Because it sits in finally, an exception from a conversion passes through it
                // before reaching the caller.
                factory.Close();
            }
            // Rows are returned in the order the command produced them. No sorting or removal of
            // duplicates happens here.
            return genericList;
        }

        #endregion
        #endregion
    }
}
