/*
 * Snapshot of a camera's status with a reference image and a live image, each held both as a
 * Bitmap and as raw bytes with its own time; nothing here keeps the two forms consistent.
 */
using System;
using System.Drawing;

namespace FenvoBex.TruNav.Common
{
    public class CameraCheckInfo
    {
        public string Title { get; set; }
        public string Address { get; set; }
        public bool IsOnline { get; set; }
        public bool IsPtz { get; set; }
        public string Model { get; set; }
        public string Manufacturer { get; set; }
        public Bitmap ReferenceImage { get; set; }
        public DateTime ReferenceImageTime { get; set; }
        public Bitmap LiveImage { get; set; }
        public DateTime LiveImageTime { get; set; }
        public byte[] ReferenceImageBytes { get; set; }
        public byte[] LiveImageBytes { get; set; }
    }

}
