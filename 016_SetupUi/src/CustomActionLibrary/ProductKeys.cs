/*
 * Keeps a fixed, process-wide table of known product releases, with one client and one server
 * entry per version and service pack, so that a product can be looked up by its GUID. The static
 * constructor fills the list from oldest to newest and then reverses it, so every reader sees the
 * newest entry first. Entries up to 5.0 SP4 carry fixed GUIDs and their own database names. From
 * 6.0 on, ProductInfoClient and ProductInfoServer compute the GUID from the version, the service
 * pack and the role. Versions, LatestProductInfo, AllGuids and FindProductInfo all read the same
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CustomActionLibrary {
   public class ProductKeys {

      /// <summary>
      /// Filled once by the static constructor before any member of the class is used; nothing else
      /// in this class writes to it.
      /// </summary>
      private static List<ProductInfo> _versions;

      // Properties
      public static List<ProductInfo> Versions {
         get {
            // Returns the shared list itself, so a caller that adds, removes or reorders entries
            // changes what LatestProductInfo, AllGuids and FindProductInfo see.
            return _versions;
         }
      }

      public static ProductInfo LatestProductInfo {
         get {
            // Index 0 holds the last entry added before the Reverse call, which is currently the
            // 9.4 SP3 server entry and not the client one.
            return _versions[0];
         }
      }

      public static List<String> AllGuids {
         get {
            // Duplicate GUIDs, if any, are not removed.
            List<String> guids = new List<String>();
            // The order follows Versions, newest first, and a new list is built on every read.
            foreach (ProductInfo productInfo in ProductKeys.Versions) {
               guids.Add(productInfo.Guid);
            }
            return guids;
         }
      }

      // Constructors
      static ProductKeys() {
         _versions = new List<ProductInfo>();

         // For these entries ComputeGuid is never called; the GUID and database name are stored
         // exactly as passed.
         _versions.Add(new ProductInfo("RalroLin", 3.0M, "", "{D78C9B9F-783F-434B-8CAC-2A8D6E857C78}", false, "RalroLin3"));
         _versions.Add(new ProductInfo("RalroLin", 3.0M, "", "{4DF5B39C-654F-475E-9880-A8836B88BF89}", true, "RalroLin3"));

         _versions.Add(new ProductInfo("TruNav", 3.1M, "SP1", "{ECEB7A4D-97C4-419B-B8AC-2E3B99A8D9D5}", false, "RalroLin3_1"));
         _versions.Add(new ProductInfo("TruNav", 3.1M, "SP1", "{ED79243B-639B-40D0-81F3-20506646BA76}", true, "RalroLin3_1"));

         _versions.Add(new ProductInfo("TruNav", 4.0M, "", "{0164DA36-D776-4AD9-B2FE-27670D9FBB98}", false, "TruNav4_0"));
         _versions.Add(new ProductInfo("TruNav", 4.0M, "", "{AB4CF92F-6B1A-4471-B8E1-7A74FF75CC55}", true, "TruNav4_0"));

         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP2", "{4B9DCDCE-35F7-4832-9F92-BEFA45A2465B}", false, "TruNav4_0SP2"));
         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP2", "{5F19988B-F4EA-46A8-9CD1-E7816DF16D05}", true, "TruNav4_0SP2"));

         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP3", "{60FE5F43-333B-47F2-A889-F1BD166D988F}", false, "TruNav4_0SP3"));
         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP3", "{19FFD813-603A-4029-93CA-2807609368C3}", true, "TruNav4_0SP3"));

         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP4", "{0D8C7F5E-E298-4794-83CD-87E60262E531}", false, "TruNav4_0SP4"));
         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP4", "{669CCE98-0939-44C0-B9F4-F051C3F511D6}", true, "TruNav4_0SP4"));

         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP5", "{B579D337-85CC-4226-BA24-AF406C0C4314}", false, "TruNav4_0SP5"));
         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP5", "{39694296-85A0-449F-A563-46877D81BB55}", true, "TruNav4_0SP5"));

         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP6", "{AE4D7F9A-4764-479B-86F7-3CC69DBEDE0B}", false, "TruNav4_0SP6"));
         _versions.Add(new ProductInfo("TruNav", 4.0M, "SP6", "{B8EB009B-95F5-40A5-884E-3CE873B874FB}", true, "TruNav4_0SP6"));

         _versions.Add(new ProductInfo("TruNav", 5.0M, "", "{09FB5539-1BEE-4389-A1D4-9B84EE762F3E}", false, "TruNav5_0"));
         _versions.Add(new ProductInfo("TruNav", 5.0M, "", "{051AD6D1-1296-40B7-9EDD-001C5F15419C}", true, "TruNav5_0"));

         _versions.Add(new ProductInfo("TruNav", 5.0M, "SP1", "{C5DD6C3A-7440-4124-9365-0CAE4061083D}", false, "TruNav5_0SP1"));
         _versions.Add(new ProductInfo("TruNav", 5.0M, "SP1", "{C587D0FE-464C-4197-95AD-FFD08366CE77}", true, "TruNav5_0SP1"));

         _versions.Add(new ProductInfo("TruNav", 5.0M, "SP2", "{319D56A7-26E4-4B07-BE42-DEC239B2C05D}", false, "TruNav5_0SP2"));
         _versions.Add(new ProductInfo("TruNav", 5.0M, "SP2", "{D913008D-8349-4D60-89E4-927295F4C431}", true, "TruNav5_0SP2"));

         _versions.Add(new ProductInfo("TruNav", 5.0M, "SP3", "{D6B60961-D06D-45C9-814A-52E67034BB83}", false, "TruNav5_0SP3"));
         _versions.Add(new ProductInfo("TruNav", 5.0M, "SP3", "{45F58737-6C83-4B2C-966E-71A7F8B8583D}", true, "TruNav5_0SP3"));

         _versions.Add(new ProductInfo("TruNav", 5.0M, "SP4", "{DD5289C3-8F42-404C-AB54-7E8A15079583}", false, "TruNav5_0SP4"));
         _versions.Add(new ProductInfo("TruNav", 5.0M, "SP4", "{51164EEA-142A-47C3-833F-E9B3EDFE1737}", true, "TruNav5_0SP4"));

         // Each of these entries computes its GUID and uses the database name TruNav. For the 6.0
         // client, Version*100 gives 600, written as 0600; SP number 0 gives 0000; and role 0
         // gives 0000, so the result is {20141225-0600-0000-0000-DEC252014000}.
         _versions.Add(new ProductInfoClient("TruNav", 6.0M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 6.0M, ""));
         _versions.Add(new ProductInfoClient("TruNav", 6.0M, "SP1"));
         // The SP1 server entry gives 0600-0010-0001, since SP1 counts as 1 times 10 and the
         // server flag as 1.
         _versions.Add(new ProductInfoServer("TruNav", 6.0M, "SP1"));

         _versions.Add(new ProductInfoClient("TruNav", 7.0M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 7.0M, ""));

         // 7.1 times 100 gives 710, written as 0710 in the second GUID group.
         _versions.Add(new ProductInfoClient("TruNav", 7.1M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 7.1M, ""));
         _versions.Add(new ProductInfoClient("TruNav", 7.1M, "SP1"));
         _versions.Add(new ProductInfoServer("TruNav", 7.1M, "SP1"));

         _versions.Add(new ProductInfoClient("TruNav", 8.0M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 8.0M, ""));

         // 8.0 SP1.
         _versions.Add(new ProductInfoClient("TruNav", 8.0M, "SP1"));
         _versions.Add(new ProductInfoServer("TruNav", 8.0M, "SP1"));

         _versions.Add(new ProductInfoClient("TruNav", 8.0M, "SP2"));
         _versions.Add(new ProductInfoServer("TruNav", 8.0M, "SP2"));

         _versions.Add(new ProductInfoClient("TruNav", 8.0M, "SP3"));
         _versions.Add(new ProductInfoServer("TruNav", 8.0M, "SP3"));

         _versions.Add(new ProductInfoClient("TruNav", 9.0M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 9.0M, ""));
         _versions.Add(new ProductInfoClient("TruNav", 9.0M, "SP1"));
         _versions.Add(new ProductInfoServer("TruNav", 9.0M, "SP1"));
         _versions.Add(new ProductInfoClient("TruNav", 9.0M, "SP2"));
         _versions.Add(new ProductInfoServer("TruNav", 9.0M, "SP2"));

         _versions.Add(new ProductInfoClient("TruNav", 9.1M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 9.1M, ""));
         _versions.Add(new ProductInfoClient("TruNav", 9.1M, "SP1"));
         _versions.Add(new ProductInfoServer("TruNav", 9.1M, "SP1"));
         _versions.Add(new ProductInfoClient("TruNav", 9.1M, "SP2"));
         _versions.Add(new ProductInfoServer("TruNav", 9.1M, "SP2"));
         _versions.Add(new ProductInfoClient("TruNav", 9.1M, "SP3"));
         _versions.Add(new ProductInfoServer("TruNav", 9.1M, "SP3"));

         _versions.Add(new ProductInfoClient("TruNav", 9.2M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 9.2M, ""));

         _versions.Add(new ProductInfoClient("TruNav", 9.3M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 9.3M, ""));

         _versions.Add(new ProductInfoClient("TruNav", 9.4M, ""));
         _versions.Add(new ProductInfoServer("TruNav", 9.4M, ""));
         _versions.Add(new ProductInfoClient("TruNav", 9.4M, "SP1"));
         _versions.Add(new ProductInfoServer("TruNav", 9.4M, "SP1"));
         _versions.Add(new ProductInfoClient("TruNav", 9.4M, "SP2"));
         _versions.Add(new ProductInfoServer("TruNav", 9.4M, "SP2"));
         _versions.Add(new ProductInfoClient("TruNav", 9.4M, "SP3"));
         _versions.Add(new ProductInfoServer("TruNav", 9.4M, "SP3"));

         // Puts the newest release at index 0, which LatestProductInfo relies on, and makes
         // FindProductInfo and AllGuids walk newest first; a new release must be appended above
         // this line to become the latest.
         _versions.Reverse();
      }
      // Methods
      public static ProductInfo FindProductInfo(String guid) {
         // A linear scan: if a GUID occurs twice, the first and newest entry wins, and null means
         // no match.
         foreach (ProductInfo productInfo in ProductKeys.Versions) {
            // String == compares ordinally and case-sensitively, so the guid must be written
            // exactly as stored, braces and letter case included.
            if (productInfo.Guid == guid) {
               return productInfo;
            }
         }
         return null;
      }
   }
}
