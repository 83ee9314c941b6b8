/*
 * Loads every row of the generated select for GNL_PRGFILTREVERI into a list of
 * GNL_PRGFILTREVERIDTO objects, one per row, in reader order. The helper builds the command text
 * from the table name and an empty parameter list. The factory then opens the connection and
 * returns a forward-only reader over that text. Each row is mapped by column name, with one
 * fallback per kind of column: zero for integers and amounts, False for flags, DateTime.MinValue
 * for dates and an empty string for text. The steps run in a fixed order: build the text, open,
 * read all rows, close the reader, then close the factory.
 */
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using JalviZo.Common.Contracts;
using JalviZo.DTO; 
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using JalviZo.Repository.Fix;


namespace JalviZo.Repository
{
	/// <summary>
	///   Manages database operations for the GNL_PRGFILTREVERI model.
	/// </summary>
	public partial class GNL_PRGFILTREVERIRepository:RalvaroBaseRepository, IBaseRepository
	{
		/// <summary>
		/// Returns every row the generated select for GNL_PRGFILTREVERI yields, one DTO per row, in
		/// reader order. No parameters are passed, so no filter is applied here. An empty result
		/// gives an empty list, never null. Each column is looked up by name. If a name is missing
		/// from the result set, the reader throws IndexOutOfRangeException and the load stops.
		/// </summary>
		public List<GNL_PRGFILTREVERIDTO> GetGNL_PRGFILTREVERIGenericList()
		{
			// The list stays empty, which leaves the query builder nothing to filter on.
			List<string> parameters = new List<string>();
			#region createcommand custom
			// The command text comes from the shared helper for a Select on this table. The column
			// names below must match what that select returns.
			string cmdTxtAll = helper.QueryCommand("GNL_PRGFILTREVERI", CommandTypes.Select, parameters);
			#endregion
						
			// The result list is created before the connection opens, so a result with no rows
			// still returns this same empty instance. Rows are only appended, one per successful
			// Read, and the list is never sorted. Its order is therefore the order in which the
			// reader delivers rows.
			List<GNL_PRGFILTREVERIDTO> ls = new List<GNL_PRGFILTREVERIDTO>();
			// The factory connection is opened before the reader is created. CreateReader relies
			// on that open connection.
			factory.Open();
			// The row variable is declared once outside the loop and set to a fresh DTO at the top
			// of every pass. Each DTO in the list is therefore a distinct object, and changing one
			// entry later does not affect another.
			GNL_PRGFILTREVERIDTO t = null;
			// The second argument is passed as false on every call here. The reader is read
			// forward only, once.
			DbDataReader reader = factory.CreateReader(cmdTxtAll, false);
			// When there are no rows, the loop is skipped and the empty list is returned.
			if (reader.HasRows)
			{
				// Read moves to the next row and returns false once the last row has been passed,
				// which ends the loop. With three rows the body runs three times, and the list
				// ends with three entries.
				while (reader.Read())
				{
					// Each row gets a new DTO, so no field carries over from the previous row.
					t = new GNL_PRGFILTREVERIDTO();
					// A database NULL turns into an empty string through DBNull.ToString, and that
					// case becomes "0", so a missing value reads as zero. Any other value goes to
					// Convert.ToInt32 as it is. A decimal or double column is rounded to the
					// nearest even number, so 2.5 becomes 2 and 3.5 becomes 4. A value outside the
					// Int32 range throws OverflowException, and non-numeric text throws
					// FormatException. Either exception ends the whole load, and no partial list
					// is returned.
					t._ID = Convert.ToInt32(reader["ID"].ToString() == ""? "0":reader["ID"]);
					// Each integer line calls the reader's name indexer twice when a value is
					// present: once for the empty check and once for the conversion. For a pin
					// stored as 7, the check sees the text "7", the ternary yields the boxed value
					// 7, and Convert.ToInt32 returns 7. For a NULL pin, the text is empty, so the
					// string "0" is chosen and the result is 0.
					t._PIN = Convert.ToInt32(reader["pin"].ToString() == ""? "0":reader["pin"]);
					// The ternary mixes a string and an object, so its type is object.
					// Convert.ToInt32 therefore chooses its path from the runtime type. The
					// fallback "0" is parsed as text, while a stored number is converted from its
					// own numeric type.
					t._ISARET = Convert.ToInt32(reader["isaret"].ToString() == ""? "0":reader["isaret"]);
					// A text column holding "12.0" throws FormatException here, because the string
					// path accepts only whole-number text. A decimal column holding 12.0 converts
					// to 12. Which case applies depends on the column's type in the result set,
					// not on how the value looks.
					t._KONUM = Convert.ToInt32(reader["konum"].ToString() == ""? "0":reader["konum"]);
					// Convert.ToInt32 turns a boolean value into 1 for true and 0 for false, so a
					// bit value reaching this line converts instead of throwing.
					t._IMGIDX = Convert.ToInt32(reader["imgidx"].ToString() == ""? "0":reader["imgidx"]);
					// A negative stored value passes through unchanged, so a terminalno of -1
					// reads as -1. Only the empty case is replaced, and that replacement is 0 for
					// every integer column.
					t._TERMINALNO = Convert.ToInt32(reader["terminalno"].ToString() == ""? "0":reader["terminalno"]);
					// Text fields use ToString directly. A NULL therefore becomes an empty string,
					// never null. Callers cannot tell a NULL from a stored empty string.
					t._FILTREKAYITDAMGA = reader["filtrekayitdamga"].ToString();
					// Text columns make one indexer call each. Whatever type the column has, its
					// ToString output is stored, so a numeric value here arrives as its text form
					// rather than throwing.
					t._VERITABANIKODU = reader["veritabanikodu"].ToString();
					// Values are stored exactly as returned, with no trimming, so any padding the
					// database returns stays in the string.
					t._KAYIT_KAYITDAMGA = reader["kayit_kayitdamga"].ToString();
					// The numbered columns come in pairs. The name with a trailing underscore is a
					// separate column with its own field, and both use the same zero default.
					t._01_SAYI = Convert.ToInt32(reader["01.Sayı"].ToString() == ""? "0":reader["01.Sayı"]);
					// These column names contain a period and non-ASCII letters, and the lookup
					// uses them exactly as written. Renaming a column or its alias in the select
					// means changing the matching string on this line and its partner.
					t._01_SAYI_ = Convert.ToInt32(reader["01.Sayı_"].ToString() == ""? "0":reader["01.Sayı_"]);
					t._02_SAYI = Convert.ToInt32(reader["02.Sayı"].ToString() == ""? "0":reader["02.Sayı"]);
					t._02_SAYI_ = Convert.ToInt32(reader["02.Sayı_"].ToString() == ""? "0":reader["02.Sayı_"]);
					t._03_SAYI = Convert.ToInt32(reader["03.Sayı"].ToString() == ""? "0":reader["03.Sayı"]);
					t._03_SAYI_ = Convert.ToInt32(reader["03.Sayı_"].ToString() == ""? "0":reader["03.Sayı_"]);
					t._04_SAYI = Convert.ToInt32(reader["04.Sayı"].ToString() == ""? "0":reader["04.Sayı"]);
					t._04_SAYI_ = Convert.ToInt32(reader["04.Sayı_"].ToString() == ""? "0":reader["04.Sayı_"]);
					t._05_SAYI = Convert.ToInt32(reader["05.Sayı"].ToString() == ""? "0":reader["05.Sayı"]);
					t._05_SAYI_ = Convert.ToInt32(reader["05.Sayı_"].ToString() == ""? "0":reader["05.Sayı_"]);
					t._06_SAYI = Convert.ToInt32(reader["06.Sayı"].ToString() == ""? "0":reader["06.Sayı"]);
					t._06_SAYI_ = Convert.ToInt32(reader["06.Sayı_"].ToString() == ""? "0":reader["06.Sayı_"]);
					t._07_SAYI = Convert.ToInt32(reader["07.Sayı"].ToString() == ""? "0":reader["07.Sayı"]);
					t._07_SAYI_ = Convert.ToInt32(reader["07.Sayı_"].ToString() == ""? "0":reader["07.Sayı_"]);
					t._08_SAYI = Convert.ToInt32(reader["08.Sayı"].ToString() == ""? "0":reader["08.Sayı"]);
					t._08_SAYI_ = Convert.ToInt32(reader["08.Sayı_"].ToString() == ""? "0":reader["08.Sayı_"]);
					t._09_SAYI = Convert.ToInt32(reader["09.Sayı"].ToString() == ""? "0":reader["09.Sayı"]);
					t._09_SAYI_ = Convert.ToInt32(reader["09.Sayı_"].ToString() == ""? "0":reader["09.Sayı_"]);
					t._10_SAYI = Convert.ToInt32(reader["10.Sayı"].ToString() == ""? "0":reader["10.Sayı"]);
					t._10_SAYI_ = Convert.ToInt32(reader["10.Sayı_"].ToString() == ""? "0":reader["10.Sayı_"]);
					// From 11 on, the amount, text, category and 64-bit families have no numbered
					// entry. Only the counts, flags, dates and descriptions continue.
					t._11_SAYI = Convert.ToInt32(reader["11.Sayı"].ToString() == ""? "0":reader["11.Sayı"]);
					t._11_SAYI_ = Convert.ToInt32(reader["11.Sayı_"].ToString() == ""? "0":reader["11.Sayı_"]);
					t._12_SAYI = Convert.ToInt32(reader["12.Sayı"].ToString() == ""? "0":reader["12.Sayı"]);
					t._12_SAYI_ = Convert.ToInt32(reader["12.Sayı_"].ToString() == ""? "0":reader["12.Sayı_"]);
					t._13_SAYI = Convert.ToInt32(reader["13.Sayı"].ToString() == ""? "0":reader["13.Sayı"]);
					t._13_SAYI_ = Convert.ToInt32(reader["13.Sayı_"].ToString() == ""? "0":reader["13.Sayı_"]);
					t._14_SAYI = Convert.ToInt32(reader["14.Sayı"].ToString() == ""? "0":reader["14.Sayı"]);
					t._14_SAYI_ = Convert.ToInt32(reader["14.Sayı_"].ToString() == ""? "0":reader["14.Sayı_"]);
					t._15_SAYI = Convert.ToInt32(reader["15.Sayı"].ToString() == ""? "0":reader["15.Sayı"]);
					// Each numbered pair is mapped on its own. For a row where 15.Sayı is NULL and
					// 15.Sayı_ is 4, the DTO gets 0 and 4, and neither field depends on the other.
					t._15_SAYI_ = Convert.ToInt32(reader["15.Sayı_"].ToString() == ""? "0":reader["15.Sayı_"]);
					t._16_SAYI = Convert.ToInt32(reader["16.Sayı"].ToString() == ""? "0":reader["16.Sayı"]);
					t._16_SAYI_ = Convert.ToInt32(reader["16.Sayı_"].ToString() == ""? "0":reader["16.Sayı_"]);
					t._17_SAYI = Convert.ToInt32(reader["17.Sayı"].ToString() == ""? "0":reader["17.Sayı"]);
					t._17_SAYI_ = Convert.ToInt32(reader["17.Sayı_"].ToString() == ""? "0":reader["17.Sayı_"]);
					t._18_SAYI = Convert.ToInt32(reader["18.Sayı"].ToString() == ""? "0":reader["18.Sayı"]);
					t._18_SAYI_ = Convert.ToInt32(reader["18.Sayı_"].ToString() == ""? "0":reader["18.Sayı_"]);
					t._19_SAYI = Convert.ToInt32(reader["19.Sayı"].ToString() == ""? "0":reader["19.Sayı"]);
					t._19_SAYI_ = Convert.ToInt32(reader["19.Sayı_"].ToString() == ""? "0":reader["19.Sayı_"]);
					t._20_SAYI = Convert.ToInt32(reader["20.Sayı"].ToString() == ""? "0":reader["20.Sayı"]);
					t._20_SAYI_ = Convert.ToInt32(reader["20.Sayı_"].ToString() == ""? "0":reader["20.Sayı_"]);
					// From 21 on, only counts and flags continue, because dates and descriptions
					// end at 20.
					t._21_SAYI = Convert.ToInt32(reader["21.Sayı"].ToString() == ""? "0":reader["21.Sayı"]);
					t._21_SAYI_ = Convert.ToInt32(reader["21.Sayı_"].ToString() == ""? "0":reader["21.Sayı_"]);
					t._22_SAYI = Convert.ToInt32(reader["22.Sayı"].ToString() == ""? "0":reader["22.Sayı"]);
					t._22_SAYI_ = Convert.ToInt32(reader["22.Sayı_"].ToString() == ""? "0":reader["22.Sayı_"]);
					t._23_SAYI = Convert.ToInt32(reader["23.Sayı"].ToString() == ""? "0":reader["23.Sayı"]);
					t._23_SAYI_ = Convert.ToInt32(reader["23.Sayı_"].ToString() == ""? "0":reader["23.Sayı_"]);
					t._24_SAYI = Convert.ToInt32(reader["24.Sayı"].ToString() == ""? "0":reader["24.Sayı"]);
					t._24_SAYI_ = Convert.ToInt32(reader["24.Sayı_"].ToString() == ""? "0":reader["24.Sayı_"]);
					t._25_SAYI = Convert.ToInt32(reader["25.Sayı"].ToString() == ""? "0":reader["25.Sayı"]);
					t._25_SAYI_ = Convert.ToInt32(reader["25.Sayı_"].ToString() == ""? "0":reader["25.Sayı_"]);
					t._26_SAYI = Convert.ToInt32(reader["26.Sayı"].ToString() == ""? "0":reader["26.Sayı"]);
					t._26_SAYI_ = Convert.ToInt32(reader["26.Sayı_"].ToString() == ""? "0":reader["26.Sayı_"]);
					t._27_SAYI = Convert.ToInt32(reader["27.Sayı"].ToString() == ""? "0":reader["27.Sayı"]);
					t._27_SAYI_ = Convert.ToInt32(reader["27.Sayı_"].ToString() == ""? "0":reader["27.Sayı_"]);
					t._28_SAYI = Convert.ToInt32(reader["28.Sayı"].ToString() == ""? "0":reader["28.Sayı"]);
					t._28_SAYI_ = Convert.ToInt32(reader["28.Sayı_"].ToString() == ""? "0":reader["28.Sayı_"]);
					t._29_SAYI = Convert.ToInt32(reader["29.Sayı"].ToString() == ""? "0":reader["29.Sayı"]);
					t._29_SAYI_ = Convert.ToInt32(reader["29.Sayı_"].ToString() == ""? "0":reader["29.Sayı_"]);
					t._30_SAYI = Convert.ToInt32(reader["30.Sayı"].ToString() == ""? "0":reader["30.Sayı"]);
					t._30_SAYI_ = Convert.ToInt32(reader["30.Sayı_"].ToString() == ""? "0":reader["30.Sayı_"]);
					t._31_SAYI = Convert.ToInt32(reader["31.Sayı"].ToString() == ""? "0":reader["31.Sayı"]);
					t._31_SAYI_ = Convert.ToInt32(reader["31.Sayı_"].ToString() == ""? "0":reader["31.Sayı_"]);
					t._32_SAYI = Convert.ToInt32(reader["32.Sayı"].ToString() == ""? "0":reader["32.Sayı"]);
					t._32_SAYI_ = Convert.ToInt32(reader["32.Sayı_"].ToString() == ""? "0":reader["32.Sayı_"]);
					t._33_SAYI = Convert.ToInt32(reader["33.Sayı"].ToString() == ""? "0":reader["33.Sayı"]);
					t._33_SAYI_ = Convert.ToInt32(reader["33.Sayı_"].ToString() == ""? "0":reader["33.Sayı_"]);
					t._34_SAYI = Convert.ToInt32(reader["34.Sayı"].ToString() == ""? "0":reader["34.Sayı"]);
					t._34_SAYI_ = Convert.ToInt32(reader["34.Sayı_"].ToString() == ""? "0":reader["34.Sayı_"]);
					t._35_SAYI = Convert.ToInt32(reader["35.Sayı"].ToString() == ""? "0":reader["35.Sayı"]);
					t._35_SAYI_ = Convert.ToInt32(reader["35.Sayı_"].ToString() == ""? "0":reader["35.Sayı_"]);
					t._36_SAYI = Convert.ToInt32(reader["36.Sayı"].ToString() == ""? "0":reader["36.Sayı"]);
					t._36_SAYI_ = Convert.ToInt32(reader["36.Sayı_"].ToString() == ""? "0":reader["36.Sayı_"]);
					t._37_SAYI = Convert.ToInt32(reader["37.Sayı"].ToString() == ""? "0":reader["37.Sayı"]);
					t._37_SAYI_ = Convert.ToInt32(reader["37.Sayı_"].ToString() == ""? "0":reader["37.Sayı_"]);
					t._38_SAYI = Convert.ToInt32(reader["38.Sayı"].ToString() == ""? "0":reader["38.Sayı"]);
					t._38_SAYI_ = Convert.ToInt32(reader["38.Sayı_"].ToString() == ""? "0":reader["38.Sayı_"]);
					t._39_SAYI = Convert.ToInt32(reader["39.Sayı"].ToString() == ""? "0":reader["39.Sayı"]);
					t._39_SAYI_ = Convert.ToInt32(reader["39.Sayı_"].ToString() == ""? "0":reader["39.Sayı_"]);
					t._40_SAYI = Convert.ToInt32(reader["40.Sayı"].ToString() == ""? "0":reader["40.Sayı"]);
					t._40_SAYI_ = Convert.ToInt32(reader["40.Sayı_"].ToString() == ""? "0":reader["40.Sayı_"]);
					// From 41 to 50, only the count columns remain. The flags end at 40, apart
					// from the single 42 underscore flag.
					t._41_SAYI = Convert.ToInt32(reader["41.Sayı"].ToString() == ""? "0":reader["41.Sayı"]);
					t._41_SAYI_ = Convert.ToInt32(reader["41.Sayı_"].ToString() == ""? "0":reader["41.Sayı_"]);
					t._42_SAYI = Convert.ToInt32(reader["42.Sayı"].ToString() == ""? "0":reader["42.Sayı"]);
					t._42_SAYI_ = Convert.ToInt32(reader["42.Sayı_"].ToString() == ""? "0":reader["42.Sayı_"]);
					t._43_SAYI = Convert.ToInt32(reader["43.Sayı"].ToString() == ""? "0":reader["43.Sayı"]);
					t._43_SAYI_ = Convert.ToInt32(reader["43.Sayı_"].ToString() == ""? "0":reader["43.Sayı_"]);
					t._44_SAYI = Convert.ToInt32(reader["44.Sayı"].ToString() == ""? "0":reader["44.Sayı"]);
					t._44_SAYI_ = Convert.ToInt32(reader["44.Sayı_"].ToString() == ""? "0":reader["44.Sayı_"]);
					t._45_SAYI = Convert.ToInt32(reader["45.Sayı"].ToString() == ""? "0":reader["45.Sayı"]);
					t._45_SAYI_ = Convert.ToInt32(reader["45.Sayı_"].ToString() == ""? "0":reader["45.Sayı_"]);
					t._46_SAYI = Convert.ToInt32(reader["46.Sayı"].ToString() == ""? "0":reader["46.Sayı"]);
					t._46_SAYI_ = Convert.ToInt32(reader["46.Sayı_"].ToString() == ""? "0":reader["46.Sayı_"]);
					t._47_SAYI = Convert.ToInt32(reader["47.Sayı"].ToString() == ""? "0":reader["47.Sayı"]);
					t._47_SAYI_ = Convert.ToInt32(reader["47.Sayı_"].ToString() == ""? "0":reader["47.Sayı_"]);
					t._48_SAYI = Convert.ToInt32(reader["48.Sayı"].ToString() == ""? "0":reader["48.Sayı"]);
					t._48_SAYI_ = Convert.ToInt32(reader["48.Sayı_"].ToString() == ""? "0":reader["48.Sayı_"]);
					t._49_SAYI = Convert.ToInt32(reader["49.Sayı"].ToString() == ""? "0":reader["49.Sayı"]);
					t._49_SAYI_ = Convert.ToInt32(reader["49.Sayı_"].ToString() == ""? "0":reader["49.Sayı_"]);
					t._50_SAYI = Convert.ToInt32(reader["50.Sayı"].ToString() == ""? "0":reader["50.Sayı"]);
					// This closes the run of fifty pairs, 01 through 50, which fill one hundred
					// Int32 fields per row before the amount columns are read.
					t._50_SAYI_ = Convert.ToInt32(reader["50.Sayı_"].ToString() == ""? "0":reader["50.Sayı_"]);
					// Amounts are parsed from their text form with float.Parse, which follows the
					// current thread culture. Under a culture whose decimal separator is a comma,
					// the text "12.5" is not read as twelve and a half. The result is also single
					// precision, so only about seven significant digits survive. For example,
					// 12345678.9 comes back as 12345679. A database NULL gives empty text and
					// falls back to "0".
					t._01_TUTAR = float.Parse(reader["01.Tutar"].ToString() == ""? "0":reader["01.Tutar"].ToString());
					// For a double column holding 0.1, the text is "0.1", and the parsed float is
					// the nearest single value, about 0.100000001. Comparing this field with the
					// double 0.1 therefore does not give equality.
					t._01_TUTAR_ = float.Parse(reader["01.Tutar_"].ToString() == ""? "0":reader["01.Tutar_"].ToString());
					// When the column is numeric, ToString and float.Parse both use the current
					// culture, so the separator written is the separator read, and the round trip
					// through text stays consistent. The separator problem arises only when the
					// column holds text written under another culture.
					t._02_TUTAR = float.Parse(reader["02.Tutar"].ToString() == ""? "0":reader["02.Tutar"].ToString());
					// float.Parse also accepts group separators by default. Under a culture that
					// groups digits with a comma, the stored text "1,5" reads as 15 rather than
					// one and a half, and no exception signals it.
					t._02_TUTAR_ = float.Parse(reader["02.Tutar_"].ToString() == ""? "0":reader["02.Tutar_"].ToString());
					t._03_TUTAR = float.Parse(reader["03.Tutar"].ToString() == ""? "0":reader["03.Tutar"].ToString());
					t._03_TUTAR_ = float.Parse(reader["03.Tutar_"].ToString() == ""? "0":reader["03.Tutar_"].ToString());
					t._04_TUTAR = float.Parse(reader["04.Tutar"].ToString() == ""? "0":reader["04.Tutar"].ToString());
					t._04_TUTAR_ = float.Parse(reader["04.Tutar_"].ToString() == ""? "0":reader["04.Tutar_"].ToString());
					// Unlike the integer lines, both the fallback and the value go through
					// ToString here. Each amount is therefore parsed from text and never converted
					// from its numeric type directly.
					t._05_TUTAR = float.Parse(reader["05.Tutar"].ToString() == ""? "0":reader["05.Tutar"].ToString());
					t._05_TUTAR_ = float.Parse(reader["05.Tutar_"].ToString() == ""? "0":reader["05.Tutar_"].ToString());
					t._06_TUTAR = float.Parse(reader["06.Tutar"].ToString() == ""? "0":reader["06.Tutar"].ToString());
					t._06_TUTAR_ = float.Parse(reader["06.Tutar_"].ToString() == ""? "0":reader["06.Tutar_"].ToString());
					t._07_TUTAR = float.Parse(reader["07.Tutar"].ToString() == ""? "0":reader["07.Tutar"].ToString());
					t._07_TUTAR_ = float.Parse(reader["07.Tutar_"].ToString() == ""? "0":reader["07.Tutar_"].ToString());
					t._08_TUTAR = float.Parse(reader["08.Tutar"].ToString() == ""? "0":reader["08.Tutar"].ToString());
					t._08_TUTAR_ = float.Parse(reader["08.Tutar_"].ToString() == ""? "0":reader["08.Tutar_"].ToString());
					t._09_TUTAR = float.Parse(reader["09.Tutar"].ToString() == ""? "0":reader["09.Tutar"].ToString());
					t._09_TUTAR_ = float.Parse(reader["09.Tutar_"].ToString() == ""? "0":reader["09.Tutar_"].ToString());
					t._10_TUTAR = float.Parse(reader["10.Tutar"].ToString() == ""? "0":reader["10.Tutar"].ToString());
					// Amounts stop at ten pairs, 01 through 10, against fifty for the integer
					// columns, so a DTO carries twenty float fields.
					t._10_TUTAR_ = float.Parse(reader["10.Tutar_"].ToString() == ""? "0":reader["10.Tutar_"].ToString());
					// A flag column that is NULL falls back to the text "False". A bit or boolean
					// value converts directly. A numeric value is true whenever it is not zero.
					// Text must read "True" or "False", ignoring case, or Convert.ToBoolean throws
					// FormatException.
					t._01_KONTROL = Convert.ToBoolean(reader["01.Kontrol"].ToString() == ""? "False":reader["01.Kontrol"]);
					// Some worked cases: a bit column holding true gives true, and an integer 2
					// gives true while 0 gives false. The text " true " gives true, because
					// surrounding white space is trimmed. The text "1" throws FormatException,
					// because only the words are accepted.
					t._01_KONTROL_ = Convert.ToBoolean(reader["01.Kontrol_"].ToString() == ""? "False":reader["01.Kontrol_"]);
					t._02_KONTROL = Convert.ToBoolean(reader["02.Kontrol"].ToString() == ""? "False":reader["02.Kontrol"]);
					t._02_KONTROL_ = Convert.ToBoolean(reader["02.Kontrol_"].ToString() == ""? "False":reader["02.Kontrol_"]);
					t._03_KONTROL = Convert.ToBoolean(reader["03.Kontrol"].ToString() == ""? "False":reader["03.Kontrol"]);
					t._03_KONTROL_ = Convert.ToBoolean(reader["03.Kontrol_"].ToString() == ""? "False":reader["03.Kontrol_"]);
					t._04_KONTROL = Convert.ToBoolean(reader["04.Kontrol"].ToString() == ""? "False":reader["04.Kontrol"]);
					t._04_KONTROL_ = Convert.ToBoolean(reader["04.Kontrol_"].ToString() == ""? "False":reader["04.Kontrol_"]);
					t._05_KONTROL = Convert.ToBoolean(reader["05.Kontrol"].ToString() == ""? "False":reader["05.Kontrol"]);
					t._05_KONTROL_ = Convert.ToBoolean(reader["05.Kontrol_"].ToString() == ""? "False":reader["05.Kontrol_"]);
					t._06_KONTROL = Convert.ToBoolean(reader["06.Kontrol"].ToString() == ""? "False":reader["06.Kontrol"]);
					t._06_KONTROL_ = Convert.ToBoolean(reader["06.Kontrol_"].ToString() == ""? "False":reader["06.Kontrol_"]);
					t._07_KONTROL = Convert.ToBoolean(reader["07.Kontrol"].ToString() == ""? "False":reader["07.Kontrol"]);
					t._07_KONTROL_ = Convert.ToBoolean(reader["07.Kontrol_"].ToString() == ""? "False":reader["07.Kontrol_"]);
					t._08_KONTROL = Convert.ToBoolean(reader["08.Kontrol"].ToString() == ""? "False":reader["08.Kontrol"]);
					t._08_KONTROL_ = Convert.ToBoolean(reader["08.Kontrol_"].ToString() == ""? "False":reader["08.Kontrol_"]);
					t._09_KONTROL = Convert.ToBoolean(reader["09.Kontrol"].ToString() == ""? "False":reader["09.Kontrol"]);
					t._09_KONTROL_ = Convert.ToBoolean(reader["09.Kontrol_"].ToString() == ""? "False":reader["09.Kontrol_"]);
					t._10_KONTROL = Convert.ToBoolean(reader["10.Kontrol"].ToString() == ""? "False":reader["10.Kontrol"]);
					t._10_KONTROL_ = Convert.ToBoolean(reader["10.Kontrol_"].ToString() == ""? "False":reader["10.Kontrol_"]);
					t._11_KONTROL = Convert.ToBoolean(reader["11.Kontrol"].ToString() == ""? "False":reader["11.Kontrol"]);
					t._11_KONTROL_ = Convert.ToBoolean(reader["11.Kontrol_"].ToString() == ""? "False":reader["11.Kontrol_"]);
					t._12_KONTROL = Convert.ToBoolean(reader["12.Kontrol"].ToString() == ""? "False":reader["12.Kontrol"]);
					t._12_KONTROL_ = Convert.ToBoolean(reader["12.Kontrol_"].ToString() == ""? "False":reader["12.Kontrol_"]);
					t._13_KONTROL = Convert.ToBoolean(reader["13.Kontrol"].ToString() == ""? "False":reader["13.Kontrol"]);
					t._13_KONTROL_ = Convert.ToBoolean(reader["13.Kontrol_"].ToString() == ""? "False":reader["13.Kontrol_"]);
					t._14_KONTROL = Convert.ToBoolean(reader["14.Kontrol"].ToString() == ""? "False":reader["14.Kontrol"]);
					t._14_KONTROL_ = Convert.ToBoolean(reader["14.Kontrol_"].ToString() == ""? "False":reader["14.Kontrol_"]);
					t._15_KONTROL = Convert.ToBoolean(reader["15.Kontrol"].ToString() == ""? "False":reader["15.Kontrol"]);
					t._15_KONTROL_ = Convert.ToBoolean(reader["15.Kontrol_"].ToString() == ""? "False":reader["15.Kontrol_"]);
					t._16_KONTROL = Convert.ToBoolean(reader["16.Kontrol"].ToString() == ""? "False":reader["16.Kontrol"]);
					t._16_KONTROL_ = Convert.ToBoolean(reader["16.Kontrol_"].ToString() == ""? "False":reader["16.Kontrol_"]);
					t._17_KONTROL = Convert.ToBoolean(reader["17.Kontrol"].ToString() == ""? "False":reader["17.Kontrol"]);
					t._17_KONTROL_ = Convert.ToBoolean(reader["17.Kontrol_"].ToString() == ""? "False":reader["17.Kontrol_"]);
					t._18_KONTROL = Convert.ToBoolean(reader["18.Kontrol"].ToString() == ""? "False":reader["18.Kontrol"]);
					t._18_KONTROL_ = Convert.ToBoolean(reader["18.Kontrol_"].ToString() == ""? "False":reader["18.Kontrol_"]);
					t._19_KONTROL = Convert.ToBoolean(reader["19.Kontrol"].ToString() == ""? "False":reader["19.Kontrol"]);
					t._19_KONTROL_ = Convert.ToBoolean(reader["19.Kontrol_"].ToString() == ""? "False":reader["19.Kontrol_"]);
					t._20_KONTROL = Convert.ToBoolean(reader["20.Kontrol"].ToString() == ""? "False":reader["20.Kontrol"]);
					t._20_KONTROL_ = Convert.ToBoolean(reader["20.Kontrol_"].ToString() == ""? "False":reader["20.Kontrol_"]);
					// Flags 21 to 40 have no matching date or description columns, since those
					// stop at 20.
					t._21_KONTROL = Convert.ToBoolean(reader["21.Kontrol"].ToString() == ""? "False":reader["21.Kontrol"]);
					t._21_KONTROL_ = Convert.ToBoolean(reader["21.Kontrol_"].ToString() == ""? "False":reader["21.Kontrol_"]);
					t._22_KONTROL = Convert.ToBoolean(reader["22.Kontrol"].ToString() == ""? "False":reader["22.Kontrol"]);
					t._22_KONTROL_ = Convert.ToBoolean(reader["22.Kontrol_"].ToString() == ""? "False":reader["22.Kontrol_"]);
					t._23_KONTROL = Convert.ToBoolean(reader["23.Kontrol"].ToString() == ""? "False":reader["23.Kontrol"]);
					t._23_KONTROL_ = Convert.ToBoolean(reader["23.Kontrol_"].ToString() == ""? "False":reader["23.Kontrol_"]);
					t._24_KONTROL = Convert.ToBoolean(reader["24.Kontrol"].ToString() == ""? "False":reader["24.Kontrol"]);
					t._24_KONTROL_ = Convert.ToBoolean(reader["24.Kontrol_"].ToString() == ""? "False":reader["24.Kontrol_"]);
					t._25_KONTROL = Convert.ToBoolean(reader["25.Kontrol"].ToString() == ""? "False":reader["25.Kontrol"]);
					t._25_KONTROL_ = Convert.ToBoolean(reader["25.Kontrol_"].ToString() == ""? "False":reader["25.Kontrol_"]);
					t._26_KONTROL = Convert.ToBoolean(reader["26.Kontrol"].ToString() == ""? "False":reader["26.Kontrol"]);
					t._26_KONTROL_ = Convert.ToBoolean(reader["26.Kontrol_"].ToString() == ""? "False":reader["26.Kontrol_"]);
					t._27_KONTROL = Convert.ToBoolean(reader["27.Kontrol"].ToString() == ""? "False":reader["27.Kontrol"]);
					t._27_KONTROL_ = Convert.ToBoolean(reader["27.Kontrol_"].ToString() == ""? "False":reader["27.Kontrol_"]);
					t._28_KONTROL = Convert.ToBoolean(reader["28.Kontrol"].ToString() == ""? "False":reader["28.Kontrol"]);
					t._28_KONTROL_ = Convert.ToBoolean(reader["28.Kontrol_"].ToString() == ""? "False":reader["28.Kontrol_"]);
					t._29_KONTROL = Convert.ToBoolean(reader["29.Kontrol"].ToString() == ""? "False":reader["29.Kontrol"]);
					t._29_KONTROL_ = Convert.ToBoolean(reader["29.Kontrol_"].ToString() == ""? "False":reader["29.Kontrol_"]);
					t._30_KONTROL = Convert.ToBoolean(reader["30.Kontrol"].ToString() == ""? "False":reader["30.Kontrol"]);
					t._30_KONTROL_ = Convert.ToBoolean(reader["30.Kontrol_"].ToString() == ""? "False":reader["30.Kontrol_"]);
					t._31_KONTROL = Convert.ToBoolean(reader["31.Kontrol"].ToString() == ""? "False":reader["31.Kontrol"]);
					t._31_KONTROL_ = Convert.ToBoolean(reader["31.Kontrol_"].ToString() == ""? "False":reader["31.Kontrol_"]);
					t._32_KONTROL = Convert.ToBoolean(reader["32.Kontrol"].ToString() == ""? "False":reader["32.Kontrol"]);
					// This line reads 42.Kontrol_ and sits between the 32 and 33 flags. It is the
					// only flag numbered above 40 that the loop sets. Because each field is
					// assigned exactly once, its position among these lines does not change the
					// DTO.
					t._42_KONTROL_ = Convert.ToBoolean(reader["42.Kontrol_"].ToString() == ""? "False":reader["42.Kontrol_"]);
					t._33_KONTROL = Convert.ToBoolean(reader["33.Kontrol"].ToString() == ""? "False":reader["33.Kontrol"]);
					t._33_KONTROL_ = Convert.ToBoolean(reader["33.Kontrol_"].ToString() == ""? "False":reader["33.Kontrol_"]);
					t._34_KONTROL = Convert.ToBoolean(reader["34.Kontrol"].ToString() == ""? "False":reader["34.Kontrol"]);
					t._34_KONTROL_ = Convert.ToBoolean(reader["34.Kontrol_"].ToString() == ""? "False":reader["34.Kontrol_"]);
					t._35_KONTROL = Convert.ToBoolean(reader["35.Kontrol"].ToString() == ""? "False":reader["35.Kontrol"]);
					t._35_KONTROL_ = Convert.ToBoolean(reader["35.Kontrol_"].ToString() == ""? "False":reader["35.Kontrol_"]);
					t._36_KONTROL = Convert.ToBoolean(reader["36.Kontrol"].ToString() == ""? "False":reader["36.Kontrol"]);
					t._36_KONTROL_ = Convert.ToBoolean(reader["36.Kontrol_"].ToString() == ""? "False":reader["36.Kontrol_"]);
					t._37_KONTROL = Convert.ToBoolean(reader["37.Kontrol"].ToString() == ""? "False":reader["37.Kontrol"]);
					t._37_KONTROL_ = Convert.ToBoolean(reader["37.Kontrol_"].ToString() == ""? "False":reader["37.Kontrol_"]);
					t._38_KONTROL = Convert.ToBoolean(reader["38.Kontrol"].ToString() == ""? "False":reader["38.Kontrol"]);
					t._38_KONTROL_ = Convert.ToBoolean(reader["38.Kontrol_"].ToString() == ""? "False":reader["38.Kontrol_"]);
					t._39_KONTROL = Convert.ToBoolean(reader["39.Kontrol"].ToString() == ""? "False":reader["39.Kontrol"]);
					t._39_KONTROL_ = Convert.ToBoolean(reader["39.Kontrol_"].ToString() == ""? "False":reader["39.Kontrol_"]);
					t._40_KONTROL = Convert.ToBoolean(reader["40.Kontrol"].ToString() == ""? "False":reader["40.Kontrol"]);
					// The flag run ends at 40. Together with the 32 underscore flag set further
					// down, the loop fills eighty-one boolean fields per row.
					t._40_KONTROL_ = Convert.ToBoolean(reader["40.Kontrol_"].ToString() == ""? "False":reader["40.Kontrol_"]);
					// Only DBNull is replaced here, and it becomes DateTime.MinValue. Callers must
					// treat MinValue as "no date", because it cannot be told apart from a real
					// stored minimum. Every other value is unboxed directly. So the column must
					// come back as a DateTime, or the cast throws InvalidCastException. A date
					// held as text will not parse here.
					t._01_TARIH = (DateTime)(reader["01.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["01.Tarih"]);
					// The == here compares object references, which works because DBNull.Value is
					// a single shared instance. Both branches are boxed to object, and the outer
					// cast unboxes the result, so a stored DateTime comes through without
					// conversion.
					t._01_TARIH_ = (DateTime)(reader["01.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["01.Tarih_"]);
					// A stored DateTimeOffset is not a boxed DateTime either, so it fails the
					// unbox in the same way as a date held as text.
					t._02_TARIH = (DateTime)(reader["02.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["02.Tarih"]);
					t._02_TARIH_ = (DateTime)(reader["02.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["02.Tarih_"]);
					t._03_TARIH = (DateTime)(reader["03.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["03.Tarih"]);
					t._03_TARIH_ = (DateTime)(reader["03.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["03.Tarih_"]);
					t._04_TARIH = (DateTime)(reader["04.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["04.Tarih"]);
					t._04_TARIH_ = (DateTime)(reader["04.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["04.Tarih_"]);
					t._05_TARIH = (DateTime)(reader["05.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["05.Tarih"]);
					t._05_TARIH_ = (DateTime)(reader["05.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["05.Tarih_"]);
					t._06_TARIH = (DateTime)(reader["06.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["06.Tarih"]);
					t._06_TARIH_ = (DateTime)(reader["06.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["06.Tarih_"]);
					t._07_TARIH = (DateTime)(reader["07.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["07.Tarih"]);
					t._07_TARIH_ = (DateTime)(reader["07.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["07.Tarih_"]);
					t._08_TARIH = (DateTime)(reader["08.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["08.Tarih"]);
					t._08_TARIH_ = (DateTime)(reader["08.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["08.Tarih_"]);
					t._09_TARIH = (DateTime)(reader["09.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["09.Tarih"]);
					t._09_TARIH_ = (DateTime)(reader["09.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["09.Tarih_"]);
					t._10_TARIH = (DateTime)(reader["10.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["10.Tarih"]);
					t._10_TARIH_ = (DateTime)(reader["10.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["10.Tarih_"]);
					t._11_TARIH = (DateTime)(reader["11.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["11.Tarih"]);
					t._11_TARIH_ = (DateTime)(reader["11.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["11.Tarih_"]);
					t._12_TARIH = (DateTime)(reader["12.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["12.Tarih"]);
					t._12_TARIH_ = (DateTime)(reader["12.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["12.Tarih_"]);
					t._13_TARIH = (DateTime)(reader["13.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["13.Tarih"]);
					t._13_TARIH_ = (DateTime)(reader["13.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["13.Tarih_"]);
					t._14_TARIH = (DateTime)(reader["14.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["14.Tarih"]);
					t._14_TARIH_ = (DateTime)(reader["14.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["14.Tarih_"]);
					t._15_TARIH = (DateTime)(reader["15.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["15.Tarih"]);
					t._15_TARIH_ = (DateTime)(reader["15.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["15.Tarih_"]);
					t._16_TARIH = (DateTime)(reader["16.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["16.Tarih"]);
					t._16_TARIH_ = (DateTime)(reader["16.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["16.Tarih_"]);
					t._17_TARIH = (DateTime)(reader["17.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["17.Tarih"]);
					t._17_TARIH_ = (DateTime)(reader["17.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["17.Tarih_"]);
					t._18_TARIH = (DateTime)(reader["18.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["18.Tarih"]);
					t._18_TARIH_ = (DateTime)(reader["18.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["18.Tarih_"]);
					t._19_TARIH = (DateTime)(reader["19.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["19.Tarih"]);
					t._19_TARIH_ = (DateTime)(reader["19.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["19.Tarih_"]);
					t._20_TARIH = (DateTime)(reader["20.Tarih"] == DBNull.Value ? DateTime.MinValue : reader["20.Tarih"]);
					// Dates stop at twenty pairs, 01 through 20, which is also the count used for
					// the descriptions below.
					t._20_TARIH_ = (DateTime)(reader["20.Tarih_"] == DBNull.Value ? DateTime.MinValue : reader["20.Tarih_"]);
					// Description columns follow the text rule above, so NULL reads as an empty
					// string.
					t._01_ACIKLAMA = reader["01.Açıklama"].ToString();
					// Each description is stored as the provider's text, with no length check or
					// trimming, so the DTO can hold strings of any length the column allows.
					t._01_ACIKLAMA_ = reader["01.Açıklama_"].ToString();
					t._02_ACIKLAMA = reader["02.Açıklama"].ToString();
					t._02_ACIKLAMA_ = reader["02.Açıklama_"].ToString();
					t._03_ACIKLAMA = reader["03.Açıklama"].ToString();
					t._03_ACIKLAMA_ = reader["03.Açıklama_"].ToString();
					t._04_ACIKLAMA = reader["04.Açıklama"].ToString();
					t._04_ACIKLAMA_ = reader["04.Açıklama_"].ToString();
					t._05_ACIKLAMA = reader["05.Açıklama"].ToString();
					t._05_ACIKLAMA_ = reader["05.Açıklama_"].ToString();
					t._06_ACIKLAMA = reader["06.Açıklama"].ToString();
					t._06_ACIKLAMA_ = reader["06.Açıklama_"].ToString();
					t._07_ACIKLAMA = reader["07.Açıklama"].ToString();
					t._07_ACIKLAMA_ = reader["07.Açıklama_"].ToString();
					t._08_ACIKLAMA = reader["08.Açıklama"].ToString();
					t._08_ACIKLAMA_ = reader["08.Açıklama_"].ToString();
					t._09_ACIKLAMA = reader["09.Açıklama"].ToString();
					t._09_ACIKLAMA_ = reader["09.Açıklama_"].ToString();
					t._10_ACIKLAMA = reader["10.Açıklama"].ToString();
					t._10_ACIKLAMA_ = reader["10.Açıklama_"].ToString();
					t._11_ACIKLAMA = reader["11.Açıklama"].ToString();
					t._11_ACIKLAMA_ = reader["11.Açıklama_"].ToString();
					t._12_ACIKLAMA = reader["12.Açıklama"].ToString();
					t._12_ACIKLAMA_ = reader["12.Açıklama_"].ToString();
					t._13_ACIKLAMA = reader["13.Açıklama"].ToString();
					t._13_ACIKLAMA_ = reader["13.Açıklama_"].ToString();
					t._14_ACIKLAMA = reader["14.Açıklama"].ToString();
					t._14_ACIKLAMA_ = reader["14.Açıklama_"].ToString();
					t._15_ACIKLAMA = reader["15.Açıklama"].ToString();
					t._15_ACIKLAMA_ = reader["15.Açıklama_"].ToString();
					t._16_ACIKLAMA = reader["16.Açıklama"].ToString();
					t._16_ACIKLAMA_ = reader["16.Açıklama_"].ToString();
					t._17_ACIKLAMA = reader["17.Açıklama"].ToString();
					t._17_ACIKLAMA_ = reader["17.Açıklama_"].ToString();
					t._18_ACIKLAMA = reader["18.Açıklama"].ToString();
					t._18_ACIKLAMA_ = reader["18.Açıklama_"].ToString();
					t._19_ACIKLAMA = reader["19.Açıklama"].ToString();
					t._19_ACIKLAMA_ = reader["19.Açıklama_"].ToString();
					t._20_ACIKLAMA = reader["20.Açıklama"].ToString();
					// After this line, every numbered description field has been set. The
					// remaining text fields below follow the same ToString rule.
					t._20_ACIKLAMA_ = reader["20.Açıklama_"].ToString();
					// Only ten text and ten category columns exist. Unlike the others, they have
					// no underscore pair.
					t._01_YAZI = reader["01.Yazı"].ToString();
					t._02_YAZI = reader["02.Yazı"].ToString();
					t._03_YAZI = reader["03.Yazı"].ToString();
					t._04_YAZI = reader["04.Yazı"].ToString();
					t._05_YAZI = reader["05.Yazı"].ToString();
					t._06_YAZI = reader["06.Yazı"].ToString();
					t._07_YAZI = reader["07.Yazı"].ToString();
					t._08_YAZI = reader["08.Yazı"].ToString();
					t._09_YAZI = reader["09.Yazı"].ToString();
					t._10_YAZI = reader["10.Yazı"].ToString();
					// Categories are read as text, so a category stored as a number arrives as
					// that number's ToString output and is not checked against any list.
					t._01_KATEGORI = reader["01.Kategori"].ToString();
					t._02_KATEGORI = reader["02.Kategori"].ToString();
					t._03_KATEGORI = reader["03.Kategori"].ToString();
					t._04_KATEGORI = reader["04.Kategori"].ToString();
					t._05_KATEGORI = reader["05.Kategori"].ToString();
					t._06_KATEGORI = reader["06.Kategori"].ToString();
					t._07_KATEGORI = reader["07.Kategori"].ToString();
					t._08_KATEGORI = reader["08.Kategori"].ToString();
					t._09_KATEGORI = reader["09.Kategori"].ToString();
					t._10_KATEGORI = reader["10.Kategori"].ToString();
					// The stamp columns are copied as text with no parsing, so any value type is
					// accepted. Nothing on this line can fail except a missing column name.
					t._KAYITDAMGA = reader["kayitdamga"].ToString();
					// baglidamga is read the same way as kayitdamga and goes into a separate
					// field. Nothing here checks that the two relate.
					t._BAGLIDAMGA = reader["baglidamga"].ToString();
					// The transfer id, priority, firm number and firm year follow the integer
					// rule. A NULL reads as 0, which matches a stored zero.
					t._IDTRANSKAYIT = Convert.ToInt32(reader["IDtranskayit"].ToString() == ""? "0":reader["IDtranskayit"]);
					// priority goes through the same Convert.ToInt32 path, so a decimal priority
					// of 1.5 becomes 2, and 2.5 also becomes 2 under round-half-to-even.
					t._PRIORITY = Convert.ToInt32(reader["priority"].ToString() == ""? "0":reader["priority"]);
					// firmnmbr and firmyear are read as separate integers. Nothing here combines
					// them or checks one against the other.
					t._FIRMNMBR = Convert.ToInt32(reader["firmnmbr"].ToString() == ""? "0":reader["firmnmbr"]);
					// No range check is applied, so any whole number that fits Int32 is accepted
					// as the firm year, including 0 from a NULL.
					t._FIRMYEAR = Convert.ToInt32(reader["firmyear"].ToString() == ""? "0":reader["firmyear"]);
					// firstuser and edituser sit beside firstdate and editdate, but each is read
					// on its own. A row can end with a user name and MinValue as its date, or the
					// reverse.
					t._FIRSTUSER = reader["firstuser"].ToString();
					// The audit dates follow the date rule, so an unset creation or edit date
					// reads as DateTime.MinValue.
					t._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
					t._EDITUSER = reader["edituser"].ToString();
					// editdate is unboxed like firstdate. A row with a NULL editdate and a set
					// firstdate ends with MinValue only in the edit field.
					t._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
					// These columns are read as 64-bit integers with the same empty-means-zero
					// rule. They are filled in no numeric order, but each one is assigned exactly
					// once, so reordering these lines does not change the result.
					t._09_BUYUKTAMSAYI = Convert.ToInt64(reader["09.BüyükTamSayı"].ToString() == ""? "0":reader["09.BüyükTamSayı"]);
					// Convert.ToInt64 widens the range the integer rule accepts. A value of
					// 3000000000 converts here, but it would throw OverflowException on an Int32
					// line above, since Int32 stops at 2147483647. Decimal values still round half
					// to even, so 7.5 gives 8.
					t._03_BUYUKTAMSAYI = Convert.ToInt64(reader["03.BüyükTamSayı"].ToString() == ""? "0":reader["03.BüyükTamSayı"]);
					t._08_BUYUKTAMSAYI = Convert.ToInt64(reader["08.BüyükTamSayı"].ToString() == ""? "0":reader["08.BüyükTamSayı"]);
					t._02_BUYUKTAMSAYI = Convert.ToInt64(reader["02.BüyükTamSayı"].ToString() == ""? "0":reader["02.BüyükTamSayı"]);
					// Here an underscore column is read before its partner. 08.BüyükTamSayı_ and
					// 08.BüyükTamSayı remain independent fields, each with its own fallback.
					t._08_BUYUKTAMSAYI_ = Convert.ToInt64(reader["08.BüyükTamSayı_"].ToString() == ""? "0":reader["08.BüyükTamSayı_"]);
					// This flag is set among the 64-bit integer reads instead of with the other
					// flags. Any new flag column needs its own line somewhere in this loop. No
					// part of the loop walks the columns by position.
					t._32_KONTROL_ = Convert.ToBoolean(reader["32.Kontrol_"].ToString() == ""? "False":reader["32.Kontrol_"]); 
					// Numbers 01 to 10 are each read in both forms. Counting these out-of-order
					// lines gives twenty Int64 fields per row.
					t._06_BUYUKTAMSAYI_ = Convert.ToInt64(reader["06.BüyükTamSayı_"].ToString() == ""? "0":reader["06.BüyükTamSayı_"]);
					t._09_BUYUKTAMSAYI_ = Convert.ToInt64(reader["09.BüyükTamSayı_"].ToString() == ""? "0":reader["09.BüyükTamSayı_"]);
					t._01_BUYUKTAMSAYI = Convert.ToInt64(reader["01.BüyükTamSayı"].ToString() == ""? "0":reader["01.BüyükTamSayı"]);
					t._04_BUYUKTAMSAYI_ = Convert.ToInt64(reader["04.BüyükTamSayı_"].ToString() == ""? "0":reader["04.BüyükTamSayı_"]);
					t._06_BUYUKTAMSAYI = Convert.ToInt64(reader["06.BüyükTamSayı"].ToString() == ""? "0":reader["06.BüyükTamSayı"]);
					t._01_BUYUKTAMSAYI_ = Convert.ToInt64(reader["01.BüyükTamSayı_"].ToString() == ""? "0":reader["01.BüyükTamSayı_"]);
					t._10_BUYUKTAMSAYI = Convert.ToInt64(reader["10.BüyükTamSayı"].ToString() == ""? "0":reader["10.BüyükTamSayı"]);
					t._02_BUYUKTAMSAYI_ = Convert.ToInt64(reader["02.BüyükTamSayı_"].ToString() == ""? "0":reader["02.BüyükTamSayı_"]);
					t._07_BUYUKTAMSAYI_ = Convert.ToInt64(reader["07.BüyükTamSayı_"].ToString() == ""? "0":reader["07.BüyükTamSayı_"]);
					// An empty value is replaced with "0", which Int64 parsing accepts under any
					// culture, so the empty case never throws.
					t._04_BUYUKTAMSAYI = Convert.ToInt64(reader["04.BüyükTamSayı"].ToString() == ""? "0":reader["04.BüyükTamSayı"]);
					t._05_BUYUKTAMSAYI = Convert.ToInt64(reader["05.BüyükTamSayı"].ToString() == ""? "0":reader["05.BüyükTamSayı"]);
					t._10_BUYUKTAMSAYI_ = Convert.ToInt64(reader["10.BüyükTamSayı_"].ToString() == ""? "0":reader["10.BüyükTamSayı_"]);
					t._03_BUYUKTAMSAYI_ = Convert.ToInt64(reader["03.BüyükTamSayı_"].ToString() == ""? "0":reader["03.BüyükTamSayı_"]);
					t._07_BUYUKTAMSAYI = Convert.ToInt64(reader["07.BüyükTamSayı"].ToString() == ""? "0":reader["07.BüyükTamSayı"]);
					t._05_BUYUKTAMSAYI_ = Convert.ToInt64(reader["05.BüyükTamSayı_"].ToString() == ""? "0":reader["05.BüyükTamSayı_"]);
					// The DTO is added only after every field has been read. A conversion failure
					// partway through a row throws before the partial object reaches the list.
					ls.Add(t);
				}
			}
			// The reader is closed before the factory, while its connection is still open. When
			// rows exist, this line runs only after Read has returned false, so every row has been
			// consumed.
			reader.Close();
			// Close pairs with the Open that came before the reader was created. Each call opens
			// and closes the factory itself, so on this path the connection is not left open
			// between calls.
			factory.Close();
			// The list holds one entry per row read, and nothing is removed or merged. Duplicate
			// rows in the result therefore appear as duplicate entries.
			return ls;
		}
	}
} //End of namespace
