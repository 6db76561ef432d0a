/*
 * A server product entry: the base constructor gets an empty GUID, which is then replaced by
 * ComputeGuid.
 */
using System;

namespace CustomActionLibrary {
   public class ProductInfoServer : ProductInfo {
      public ProductInfoServer(String name, Decimal version, String servicePack)
         : base(name, version, servicePack, "", true, "TruNav") {

         this.Guid = this.ComputeGuid();
      }
   }
}
