// Stand-in for the runtime library's utilities (GeneXus.Utils): text, number and date helpers, the
// collections and the base of the structured data types (SDTs), which GeneXus.XML fills from XML.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Web;
using System.Xml;
using GeneXus.Application;
using Newtonsoft.Json;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string RTrim( string s ) => ( s ?? "" ).TrimEnd( ' ' );
      public static string LTrim( string s ) => ( s ?? "" ).TrimStart( ' ' );
      public static string Trim( string s ) => ( s ?? "" ).Trim( ' ' );
      public static int StrCmp( string a, string b ) => string.CompareOrdinal( RTrim( a ), RTrim( b ) );
      public static string Concat( string a, string b, string separator ) => a + separator + b;
      public static string BoolToStr( bool value ) => value ? "true" : "false";

      /// <summary>The number right-aligned in a field of the given length, with the given decimals.</summary>
      public static string Str( decimal value, int length, int decimals )
      {
         return NToC( value, length, decimals, ".", "" );
      }

      /// <summary>
      /// This stub ignores the thousands argument, so no grouping separator is ever inserted,
      /// unlike the runtime's NToC, which groups the digits with it.
      /// </summary>
      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousands )
      {
         string text = Math.Round( value, decimals, MidpointRounding.AwayFromZero ).ToString( "F" + decimals, CultureInfo.InvariantCulture );
         return text.Replace( ".", decimalPoint ).PadLeft( length );
      }
   }

   public static class NumberUtil
   {
      private static readonly Random random = new Random( );

      public static double Random( )
      {
         lock ( random )
         {
            return random.NextDouble( );
         }
      }

      /// <summary>The number at the start of the text; 0 when there is none.</summary>
      public static decimal Val( string text, string decimalPoint )
      {
         string s = ( text ?? "" ).Trim( );
         int end = 0;
         while ( end < s.Length && ( char.IsDigit( s[end] ) || s[end] == decimalPoint[0] || ( end == 0 && s[end] == '-' ) ) )
         {
            end++;
         }
         decimal value;
         decimal.TryParse( s.Substring( 0, end ).Replace( decimalPoint, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out value );
         return value;
      }
   }

   public static class DateTimeUtil
   {
      public static DateTime ResetTime( DateTime value ) => value.Date;
   }

   public static class GXUtil
   {
      public static string UrlEncode( string s ) => HttpUtility.UrlEncode( s );

      public static void SaveToEventLog( string source, Exception e )
      {
         Trace.TraceError( source + ": " + e );
      }
   }

   public class msglist : List<string>
   {
   }

   /// <summary>A list of simple values, numbered from 1.</summary>
   public class GxSimpleCollection<T> : List<T>
   {
      public T GetNumeric( int index ) => this[index - 1];
      public string GetString( int index ) => Convert.ToString( this[index - 1], CultureInfo.InvariantCulture );

      /// <summary>Replaces the items with those of a JSON array.</summary>
      public void FromJSonString( string json, msglist messages )
      {
         Clear( );
         if ( ! string.IsNullOrWhiteSpace( json ) )
         {
            AddRange( JsonConvert.DeserializeObject<List<T>>( json ) );
         }
      }
   }

   /// <summary>A list of SDTs, numbered from 1.</summary>
   public class GXBaseCollection<T> : List<T>
   {
      /// <summary>
      /// This stub's constructor ignores its arguments, unlike the runtime collection, which keeps
      /// the item name and namespace for serialization.
      /// </summary>
      public GXBaseCollection( IGxContext context, string itemName, string nameSpace )
      {
      }

      public T Item( int index ) => this[index - 1];
   }

   /// <summary>Base of the SDTs: the properties named gxTpr_X take the child elements named X.</summary>
   public abstract class GxUserType
   {
      protected GxUserType( IGxContext context )
      {
         this.context = context;
      }

      protected IGxContext context;

      public bool FromXml( string xml, msglist messages, string name, string nameSpace )
      {
         if ( string.IsNullOrWhiteSpace( xml ) )
         {
            return false;
         }
         XmlDocument document = new XmlDocument( );
         document.LoadXml( xml );
         GeneXus.XML.GXXMLReader.Fill( this, document.DocumentElement, context );
         return true;
      }
   }
}

namespace GeneXus.XML
{
   public static class GXXMLReader
   {
      /// <summary>Sets each gxTpr_ property of the object from the child element of the same name.</summary>
      public static void Fill( object target, XmlElement element, IGxContext context )
      {
         foreach ( XmlNode node in element.ChildNodes )
         {
            PropertyInfo property = target.GetType( ).GetProperty( "gxTpr_" + node.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase );
            if ( property == null || ! ( node is XmlElement child ) )
            {
               continue;
            }
            Type type = property.PropertyType;
            if ( type.IsGenericType && typeof( System.Collections.IList ).IsAssignableFrom( type ) )
            {
               System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance( type, context, "Item", "" );
               foreach ( XmlNode item in child.ChildNodes )
               {
                  if ( item is XmlElement itemElement )
                  {
                     object sdt = Activator.CreateInstance( type.GetGenericArguments( )[0], context );
                     Fill( sdt, itemElement, context );
                     list.Add( sdt );
                  }
               }
               property.SetValue( target, list );
            }
            else if ( type == typeof( bool ) )
            {
               property.SetValue( target, XmlConvert.ToBoolean( child.InnerText.Trim( ) ) );
            }
            else
            {
               property.SetValue( target, Convert.ChangeType( child.InnerText, type, CultureInfo.InvariantCulture ) );
            }
         }
      }
   }
}
