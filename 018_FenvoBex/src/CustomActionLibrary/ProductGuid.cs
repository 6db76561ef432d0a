/*
 * Describes installable product releases and builds a fixed, newest-first catalogue of them that
 * can be searched by GUID string. ProductInfo either parses a full product name into a version and
 * an optional service pack, or takes every field directly. ComputeGuid derives a GUID string from
 * the version, the service-pack number and the client/server flag. ProductInfoClient and
 * ProductInfoServer always replace the GUID they pass to the base with the computed one.
 * ProductKeys fills a static list once in its static constructor and reverses it so the latest
 * entry comes first; that list feeds LatestProductInfo, AllGuids and FindProductInfo.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CustomActionLibrary
{
    /// <summary>
    /// Holds one release entry. Its fields are public and mutable, so if Version, ServicePack or
    /// IsClientServer change after construction, Guid no longer matches what ComputeGuid would
    /// return.
    /// </summary>
    public class ProductInfo
    {
        public string Name;
        public decimal Version;
        public string ServicePack;
        /// <summary>
        /// Either supplied by the caller or computed from the version fields;
        /// ProductKeys.FindProductInfo matches entries on this value by exact string equality.
        /// </summary>
        public string Guid;
        public bool IsClientServer;
        /// <summary>
        /// Stays null when the object is built by the name-parsing constructor.
        /// </summary>
        public string DatabaseName;

        /// <summary>
        /// Parses the digits after an "SP" prefix, so "SP1" yields 1, while a null or non-SP value
        /// yields 0. "SP" alone leaves an empty string, and decimal.Parse throws on it. This parse
        /// uses the current culture, while the constructor parses Version with the invariant
        /// culture.
        /// </summary>
        public decimal ServicePackNumber
        {
            get
            {
                var result = new decimal(0.0);
                if (ServicePack != null && ServicePack.StartsWith("SP"))
                {
                    result = decimal.Parse(ServicePack.Substring(2));
                }
                return result;
            }
        }

        /// <summary>
        /// Joins the version and, when present, the service pack with a space: 9.4 and "SP1" give
        /// "9.4 SP1". string.Format without a provider uses the current culture, so the decimal
        /// separator can differ from machine to machine.
        /// </summary>
        public string FullProductVersion
        {
            get
            {
                var result = string.Format("{0}", Version);
                if (!string.IsNullOrEmpty(ServicePack))
                {
                    result += string.Format(" {0}", ServicePack);
                }
                return result;
            }
        }

        /// <summary>
        /// Fills Constants.ServicePackNameValueFormat with the name, the version and a server or
        /// client label chosen by IsClientServer; Name is null for objects built from a full name.
        /// </summary>
        public string ProductNameAndVersion
        {
            get
            {
                return string.Format(Constants.ServicePackNameValueFormat, Name, Version,
                    IsClientServer ? Constants.ServerString : Constants.ClientString);
            }
        }

        /// <summary>
        /// Parses a full name such as "GalteBex Navigator 9.4 SP1". Only the two prefixes are
        /// accepted, and Name and DatabaseName stay null.
        /// </summary>
        public ProductInfo(string fullProductName, bool isServer)
        {
            // Only these two exact prefixes, including their trailing space, are recognised; any
            // other text throws before a single field is set.
            string version;
            if (fullProductName.StartsWith("Digital Sentry "))
            {
                version = fullProductName.Substring("Digital Sentry ".Length);
            }
            else if (fullProductName.StartsWith("GalteBex Navigator "))
            {
                version = fullProductName.Substring("GalteBex Navigator ".Length);
            }
            else
            {
                throw new Exception(string.Format("Error in the full name of product {0}", fullProductName));
            }
            // Splitting on single spaces turns "9.4 SP1" into ["9.4", "SP1"]. A double space
            // produces an empty second token, which fails the SP check and throws, and tokens
            // after the second are ignored.
            var tokens = version.Trim().Split(' ');
            if (tokens.Length >= 1)
            {
                // decimal.Parse uses the invariant culture, so "9.4" parses the same on every
                // machine.
                Version = decimal.Parse(tokens[0], CultureInfo.InvariantCulture);
            }
            if (tokens.Length > 1)
            {
                // Any second token must start with "SP", so "9.4 Beta" throws instead of being
                // stored.
                if (tokens[1].StartsWith("SP"))
                {
                    ServicePack = tokens[1];
                }
                else
                {
                    throw new Exception(string.Format("Error in the full name of product {0}", fullProductName));
                }
            }
            IsClientServer = isServer;
            // Computed last because ComputeGuid reads Version, ServicePack and IsClientServer, and
            // all three must already be set.
            Guid = ComputeGuid();
        }

        /// <summary>
        /// Stores every value as given and computes nothing, so Guid is whatever the caller passes
        /// and may differ from ComputeGuid.
        /// </summary>
        public ProductInfo(string name, decimal version, string servicePack, string guid, bool isServer, string databaseName)
        {
            Name = name;
            Version = version;
            ServicePack = servicePack;
            Guid = guid;
            IsClientServer = isServer;
            DatabaseName = databaseName;
        }

        /// <summary>
        /// Passes Version×100, the service-pack number×10, and 1 for server or 0 for client into
        /// the format constant. For 9.4 SP1 server the arguments are 940.0, 10 and 1; decimal
        /// multiplication keeps the scale, so 9.4m×100m is 940.0 rather than 940.
        /// </summary>
        public string ComputeGuid()
        {
            return string.Format(Constants.Version_ServicePack_ServerGuidComputationFormat,
                (Version)*(100m), (ServicePackNumber)*(10m), IsClientServer ? 1 : 0);
        }
    }

    /// <summary>
    /// A client entry whose Guid is computed rather than taken from the constant passed to the
    /// base; DatabaseName is set to the literal text passed below.
    /// </summary>
    public class ProductInfoClient: ProductInfo
    {
        public ProductInfoClient(string name, decimal version, string servicePack)
            : base(name, version, servicePack, Constants.DigitalSentryClientGuid, false, "GalteBex Navigator ")
        {
            // Overwrites the Guid set by the base constructor. The base has already assigned the
            // version, service pack and client flag, so ComputeGuid sees their final values.
            Guid = ComputeGuid();
        }
    }


    public class ProductInfoServer : ProductInfo
    {
        public ProductInfoServer(string name, decimal version, string servicePack)
            : base(name, version, servicePack, Constants.DigitalSentryClientGuid, true, "GalteBex Navigator ")
        {
            // Same as the client case, except the server flag is true, so the computed GUID gets 1
            // as its third argument.
            Guid = ComputeGuid();
        }
    }

    /// <summary>
    /// A static catalogue of known releases. The list is built once and shared, and Versions hands
    /// out that same mutable list, so a change made by any caller is seen by every later lookup.
    /// </summary>
    public class ProductKeys
    {
        private static List<ProductInfo> _versions;
        public static List<ProductInfo> Versions
        {
            get { return _versions; }
        }

        public static ProductInfo LatestProductInfo
        {
            // Index 0 holds the last entry added before the Reverse call in the static
            // constructor, which is the 9.4 ServicePack3 server entry.
            get { return _versions[0]; }
        }

        /// <summary>
        /// Builds a new list on each call in catalogue order, newest first, and repeats any GUID
        /// that appears in more than one entry.
        /// </summary>
        public static List<string> AllGuids
        {
            get
            {
                var list = new List<string>();
                foreach (var productInfo in Versions)
                {
                    list.Add(productInfo.Guid);
                }
                return list;
            }
        }
        /// <summary>
        /// Runs once, before ProductKeys is first used. Entries are added oldest first in
        /// client/server pairs: releases up to 5.0 use fixed GUID constants and later ones use
        /// computed GUIDs, and the list is then reversed. An exception here makes the type fail
        /// with TypeInitializationException on every later access.
        /// </summary>
        static ProductKeys()
        {
            
            _versions = new List<ProductInfo>();
            _versions.Add(new ProductInfo(Constants.DigitalSentry, 3.0m, Constants.NoServicePack, Constants.DigitalSentryClient30Guid, false, Constants.DigitalSentryDatabase));
            _versions.Add(new ProductInfo(Constants.DigitalSentry, 3.0m, Constants.NoServicePack, Constants.DigitalSentryServer30Guid, true, Constants.DigitalSentryDatabase));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 3.1m, Constants.ServicePack1, Constants.GalteBexNavigatorClient31SP1Guid, false,  Constants.GalteBexNavigatorDatabase));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 3.1m, Constants.ServicePack1, Constants.GalteBexNavigatorServer31SP1Guid, true, Constants.GalteBexNavigatorDatabase));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.NoServicePack, Constants.GalteBexNavigatorClient40Guid, false, Constants.GalteBexNavigator40Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.NoServicePack, Constants.GalteBexNavigatorServer40Guid, true, Constants.GalteBexNavigator40Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack2, Constants.GalteBexNavigatorClient40SP2Guid, false, Constants.GalteBexNavigator40SP2Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack2, Constants.GalteBexNavigatorServer40SP2Guid, true, Constants.GalteBexNavigator40SP2Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack3, Constants.GalteBexNavigatorClient40SP3Guid, false, Constants.GalteBexNavigator40SP3Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack3, Constants.GalteBexNavigatorServer40SP3Guid, true, Constants.GalteBexNavigator40SP3Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack4, Constants.GalteBexNavigatorClient40SP4Guid, false, Constants.GalteBexNavigator40SP4Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack4, Constants.GalteBexNavigatorServer40SP4Guid, true, Constants.GalteBexNavigator40SP4Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack5, Constants.GalteBexNavigatorClient40SP5Guid, false, Constants.GalteBexNavigator40SP5Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack5, Constants.GalteBexNavigatorServer40SP5Guid, true, Constants.GalteBexNavigator40SP5Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack6, Constants.GalteBexNavigatorClient40SP6Guid, false, Constants.GalteBexNavigator40SP6Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 4.0m, Constants.ServicePack6, Constants.GalteBexNavigatorServer40SP6Guid, true, Constants.GalteBexNavigator40SP6Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.NoServicePack, Constants.GalteBexNavigatorClient50Guid, false, Constants.GalteBexNavigator50Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.NoServicePack, Constants.GalteBexNavigatorServer50Guid, true, Constants.GalteBexNavigator50Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.ServicePack1, Constants.GalteBexNavigatorClient50SP1Guid, false, Constants.GalteBexNavigator50SP1Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.ServicePack1, Constants.GalteBexNavigatorServer50SP1Guid, true, Constants.GalteBexNavigator50SP1Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.ServicePack2, Constants.GalteBexNavigatorClient50SP2Guid, false, Constants.GalteBexNavigator50SP2Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.ServicePack2, Constants.GalteBexNavigatorServer50SP2Guid, true, Constants.GalteBexNavigator50SP2Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.ServicePack3, Constants.GalteBexNavigatorClient50SP3Guid, false, Constants.GalteBexNavigator50SP3Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.ServicePack3, Constants.GalteBexNavigatorServer50SP3Guid, true, Constants.GalteBexNavigator50SP3Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.ServicePack4, Constants.GalteBexNavigatorClient50SP4Guid, false, Constants.GalteBexNavigator50SP4Database));
            _versions.Add(new ProductInfo(Constants.GalteBexNavigator, 5.0m, Constants.ServicePack4, Constants.GalteBexNavigatorServer50SP4Guid, true, Constants.GalteBexNavigator50SP4Database));
            // From here on, GUIDs come from ComputeGuid, so these entries depend on
            // Constants.Version_ServicePack_ServerGuidComputationFormat.
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 6.0m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 6.0m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 6.0m, Constants.ServicePack1));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 6.0m, Constants.ServicePack1));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 7.0m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 7.0m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 7.1m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 7.1m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 7.1m, Constants.ServicePack1));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 7.1m, Constants.ServicePack1));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 8.0m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 8.0m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 8.0m, Constants.ServicePack1));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 8.0m, Constants.ServicePack1));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 8.0m, Constants.ServicePack2));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 8.0m, Constants.ServicePack2));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 8.0m, Constants.ServicePack3));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 8.0m, Constants.ServicePack3));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.0m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.0m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.0m, Constants.ServicePack1));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.0m, Constants.ServicePack1));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.0m, Constants.ServicePack2));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.0m, Constants.ServicePack2));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.1m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.1m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.1m, Constants.ServicePack1));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.1m, Constants.ServicePack1));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.1m, Constants.ServicePack2));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.1m, Constants.ServicePack2));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.1m, Constants.ServicePack3));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.1m, Constants.ServicePack3));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.2m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.2m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.3m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.3m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.4m, Constants.NoServicePack));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.4m, Constants.NoServicePack));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.4m, Constants.ServicePack1));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.4m, Constants.ServicePack1));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.4m, Constants.ServicePack2));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.4m, Constants.ServicePack2));
            _versions.Add(new ProductInfoClient(Constants.GalteBexNavigator, 9.4m, Constants.ServicePack3));
            _versions.Add(new ProductInfoServer(Constants.GalteBexNavigator, 9.4m, Constants.ServicePack3));
            // Reversing puts the newest release first, which LatestProductInfo relies on and which
            // sets FindProductInfo's search order; within each pair the server entry now comes
            // before the client.
            _versions.Reverse();
        }

        /// <summary>
        /// A linear search in newest-first order using ordinal, case-sensitive string equality. It
        /// returns the first match, so if two entries share a GUID the newer one wins, and it
        /// returns null when nothing matches.
        /// </summary>
        public static ProductInfo FindProductInfo(string guid)
        {
            foreach (var productInfo in Versions)
            {
                if (productInfo.Guid == guid)
                {
                    return productInfo;
                }
            }
            return null;
        }
    }
}
