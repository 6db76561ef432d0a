/*
 * Holds twenty-five string properties with plain getters and setters and no logic of its own, so
 * any checking or conversion of the values is done by whatever fills or reads an instance.
 */
using System;

namespace CustomActionLibrary
{
    /// <summary>
    /// Internal and sealed, so only code in this assembly can create or use it, and no subclass can
    /// add members.
    /// </summary>
    internal sealed class EncryptedConfigValuesDTO
    {
        /// <summary>
        /// Every property starts as null until it is set; no default values are assigned.
        /// </summary>
        public String AesKey
        { get; set; }

        public String AesIV
        { get; set; }

        public String AesPortableKey
        { get; set; }

        public String ServiceKey
        { get; set; }

        public String ServiceIV
        { get; set; }

        public String USKey
        { get; set; }

        public String USIV
        { get; set; }

        public String EncryptKey
        { get; set; }

        public String TruVNetSDK
        { get; set; }

        public String PlayCtrl
        { get; set; }

        public String PdfSharpShared
        { get; set; }

        public String PdfSharpSystem
        { get; set; }

        public String PdfSharpGdi
        { get; set; }

        public String NPOICore
        { get; set; }

        public String PortableLicensing
        { get; set; }

        public String QSuperRender
        { get; set; }

        public String AutoMapper
        { get; set; }

        public String AudioRender
        { get; set; }

        public String AudioProcess
        { get; set; }

        public String OpenAL32
        { get; set; }

        public String OpenSslSDK
        { get; set; }

        public String RTSP
        { get; set; }

        public String SADP
        { get; set; }

        public String SDL2
        { get; set; }

        public String SlimDX
        { get; set; }
    }
}
