// Stand-in for the runtime library's structured types (GxUserType, GXBaseCollection): written from
// what the program calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using GeneXus.Application;
namespace GeneXus.Utils {
   /// <summary>
   /// Base of the structured types. Their members are the gxTpr_ properties, and their XML has
   /// one element per member, named as the member.
   /// </summary>
   public class GxUserType
   {
      public GxUserType( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Fills the object from the XML. Blank or unreadable text leaves it as it is and gives
      /// false.
      /// </summary>
      public bool FromXml( string sXML ,
                           object messages ,
                           string sName ,
                           string sNameSpace )
      {
         if ( String.IsNullOrWhiteSpace( sXML) )
         {
            return false;
         }
         XElement root;
         try
         {
            root = XElement.Parse( sXML);
         }
         catch ( XmlException )
         {
            return false;
         }
         Fill( root);
         return true;
      }

      private void Fill( XElement element )
      {
         foreach ( XElement child in element.Elements( ) )
         {
            PropertyInfo member = GetType( ).GetProperty( "gxTpr_" + child.Name.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if ( member == null )
            {
               continue;
            }
            if ( member.GetValue( this) is IGxCollection )
            {
               IGxCollection collection = (IGxCollection)member.GetValue( this);
               collection.Clear( );
               foreach ( XElement item in child.Elements( ) )
               {
                  collection.AddNew( context).Fill( item);
               }
            }
            else if ( member.PropertyType == typeof( bool) )
            {
               member.SetValue( this, child.Value.Trim( ).Length > 0 && XmlConvert.ToBoolean( child.Value.Trim( )));
            }
            else if ( member.PropertyType == typeof( string) )
            {
               member.SetValue( this, child.Value);
            }
            else
            {
               member.SetValue( this, Convert.ChangeType( ( child.Value.Trim( ).Length > 0 ? child.Value.Trim( ) : "0"), member.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
            }
         }
      }

      protected IGxContext context ;
   }

   public interface IGxCollection
   {
      void Clear( );
      GxUserType AddNew( IGxContext context );
   }

   /// <summary>
   /// A list of structured items. Item is 1-based.
   /// </summary>
   public class GXBaseCollection<T> : IGxCollection where T : GxUserType
   {
      public int Count
      {
         get { return items.Count; }
      }

      public T Item( int index )
      {
         return items[index - 1];
      }

      public void Add( T item )
      {
         items.Add( item);
      }

      /// <summary>
      /// Ascending by the named member; items with equal values keep their order.
      /// </summary>
      public void Sort( string memberName )
      {
         PropertyInfo member = typeof( T).GetProperty( "gxTpr_" + memberName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         items = items.OrderBy( item => member.GetValue( item)).ToList( );
      }

      public void Clear( )
      {
         items.Clear( );
      }

      public GxUserType AddNew( IGxContext context )
      {
         T item = (T)Activator.CreateInstance( typeof( T), context);
         items.Add( item);
         return item;
      }

      private List<T> items = new List<T>( );
   }

}
