using System;
using System.Linq;
using System.Globalization;

namespace CustomActionLibrary {
   /// <summary>
   /// Describes one released build. The GUID identifies the build and is the key used by
   /// ProductKeys.FindProductInfo.
   /// </summary>
   public class ProductInfo {

      // Properties
      /// <summary>
      /// The product name.
      /// </summary>
      public String Name;

      /// <summary>
      /// The product version, expressed as a decimal x.y, where x is the major version number and y is the minor version number
      /// </summary>
      /// <example>4.1</example>
      public Decimal Version;

      /// <summary>
      /// The service pack, in the form 'SPn'.
      /// </summary>
      public String ServicePack;

      /// <summary>
      /// A unique GUID for the product.
      /// </summary>
      public String Guid;

      /// <summary>
      /// Indicates whether the product is the server or not. A value of false indicates that it is the client.
      /// </summary>
      public Boolean IsClientServer;

      /// <summary>
      /// Name of the database.
      /// </summary>
      public String DatabaseName;

      // Constructors

      public ProductInfo(String fullProductName, Boolean isServer) {

         string shortProductName;
         // The longer prefix is tested first. Name is never set by this constructor.
         if (fullProductName.StartsWith("GalteBex Navigator")) {
            shortProductName = fullProductName.Substring("GalteBex Navigator".Length);
         }
         else if (fullProductName.StartsWith("TruNav")) {
            shortProductName = fullProductName.Substring("TruNav".Length);
         }
         else {
            throw new Exception(String.Format("Invalid product name ({0}). It should be in the form 'GalteBex Navigator 6.0 SP2'. The service pack is optional.", fullProductName));
         }

         // "GalteBex Navigator 6.0 SP2" gives "6.0" and "SP2". The version is parsed with the
         // invariant culture, so "6.0" reads the same under every culture.
         String[] split = shortProductName.Trim().Split(" ".ToCharArray());
         // Split always returns at least one element, so a bare prefix reaches Decimal.Parse with
         // an empty string and throws.
         if (split.Length > 0) {
            this.Version = Decimal.Parse(split[0], CultureInfo.InvariantCulture);
         }
         if (split.Length > 1) {
            if (split[1].StartsWith("SP")) {
               this.ServicePack = split[1];
            }
            else {
               throw new Exception(String.Format("Invalid product name ({0}). It should be in the form 'GalteBex Navigator 6.0 SP2'. The service pack is optional.", fullProductName));
            }
         }

         this.IsClientServer = isServer;
         this.Guid = ComputeGuid();
      }

      public ProductInfo(String name, Decimal version, String servicePack, String guid, Boolean isServer, String databaseName) {
         this.Name = name;
         this.Version = version;
         this.ServicePack = servicePack;
         this.Guid = guid;
         this.IsClientServer = isServer;
         this.DatabaseName = databaseName;
      }

      // Methods

      /// <summary>
      /// Compute what the GUID should be based on the version number.
      /// Here is the statement that was used to generate the GUIDs:
      /// SELECT Version + '.' + ServicePack + '.' + IsClientServer 
      /// + ' ' + cast(Version*100 as int) + ' ' + cast((10*ServicPack) as int) + ' ' + cast(IsClientServer as int) + ' GUID=' + '{20141225-' + right(('0000' + cast(Version * 100 as nvarchar(10))), 4) + '-' + right(('0000' + cast((10 * ServicPack) as nvarchar(10))), 4) + '-' + right('0000' + cast(IsClientServer as nvarchar(10))), 4) + '-DEC252014000}'
      /// FROM upgrade_probe
      /// ORDER BY Version, ServicePack, IsClientServer DESC
      /// Using bits from the month, day, and year.
      /// </summary>
      /// <returns>The unique GUID for the current version.</returns>
      public String ComputeGuid() {
         // Version 6.0, SP1, server gives {20141225-0600-0010-0001-DEC252014000}. A version with
         // three decimal places such as 6.05 gives a fractional field, which breaks the fixed
         // width.
         return String.Format("{{20141225-{0:0000}-{1:0000}-{2:0000}-DEC252014000}}", this.Version * 100, this.ServicePackNumber * 10, this.IsClientServer ? 1 : 0);
      }

      public Decimal ServicePackNumber {
         get {
            //Service Pack number is the number after SP (as in SP1 - Service Pack 1) else default to 0. 
            Decimal servicePackValue = 0;

            if (!String.IsNullOrEmpty(this.ServicePack) && this.ServicePack.StartsWith("SP")) {
               // "SP" with nothing after it throws, because Decimal.Parse is given an empty
               // string.
               servicePackValue = Decimal.Parse(this.ServicePack.Substring("SP".Length));
            }
            return servicePackValue;
         }
      }

      public string FullProductVersion {
         get {
            // This uses the decimal's own formatting, so 6.0M prints as "6.0".
            String combination = String.Format("{0}", this.Version);
            if (!String.IsNullOrEmpty(this.ServicePack)) {
               combination += String.Format(" {0}", this.ServicePack);
            }
            return combination;
         }
      }

      public String ProductNameAndVersion {
         get {
            return String.Format("{0} {1} ({2})", this.Name, this.Version, this.IsClientServer ? "Server" : "Client");
         }
      }

   }
}
