// Stand-in for the runtime library's text and number helpers (StringUtil, NumberUtil, GXUtil):
// written from what the program calls.
using System;
using System.Globalization;
namespace GeneXus.Utils {
   public static class StringUtil
   {
      public static string RTrim( string text )
      {
         return ( text ?? "").TrimEnd( );
      }

      public static string Trim( string text )
      {
         return ( text ?? "").Trim( );
      }

      /// <summary>
      /// The number with dec decimals, right-aligned in len characters: 42 at 6 gives "    42".
      /// </summary>
      public static string Str( decimal value ,
                                int len ,
                                int dec )
      {
         return Math.Round( value, dec, MidpointRounding.AwayFromZero).ToString( "F" + dec, CultureInfo.InvariantCulture).PadLeft( len);
      }

      /// <summary>
      /// 0 when both texts are equal once right-trimmed, else the sign of their ordinal order.
      /// </summary>
      public static int StrCmp( string left ,
                                string right )
      {
         return Math.Sign( String.CompareOrdinal( RTrim( left), RTrim( right)));
      }

      public static string StringReplace( string text ,
                                          string oldText ,
                                          string newText )
      {
         return ( text ?? "").Replace( oldText, newText);
      }

      public static int Len( string text )
      {
         return ( text ?? "").Length;
      }

      /// <summary>
      /// from is 1-based; a len of -1 takes the rest of the text.
      /// </summary>
      public static string Substring( string text ,
                                      int from ,
                                      int len )
      {
         string value = text ?? "";
         int start = Math.Min( Math.Max( from - 1, 0), value.Length);
         int count = ( len < 0 ? value.Length - start : Math.Min( len, value.Length - start));
         return value.Substring( start, count);
      }

      public static string PadR( string text ,
                                 int len ,
                                 string pad )
      {
         return ( text ?? "").PadRight( len, pad[0]);
      }

      public static string Concat( string first ,
                                   string second ,
                                   string separator )
      {
         return first + separator + second;
      }
   }

   public static class NumberUtil
   {
      /// <summary>
      /// A number in [0, 1).
      /// </summary>
      public static double Random( )
      {
         lock ( random )
         {
            return random.NextDouble( );
         }
      }

      /// <summary>
      /// The number in the text, read with the given decimal separator; 0 when there is none.
      /// </summary>
      public static decimal Val( string text ,
                                 string decimalSeparator )
      {
         NumberFormatInfo format = new NumberFormatInfo( );
         format.NumberDecimalSeparator = decimalSeparator;
         decimal value;
         return ( Decimal.TryParse( ( text ?? "").Trim( ), NumberStyles.Float, format, out value) ? value : 0);
      }

      private static System.Random random = new System.Random( );
   }

   public static class GXUtil
   {
      /// <summary>
      /// There is no event log here: the entry goes to standard error.
      /// </summary>
      public static void SaveToEventLog( string source ,
                                         Exception e )
      {
         Console.Error.WriteLine( source + ": " + e);
      }
   }

}
