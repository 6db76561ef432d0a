// Stand-in for VWMobCamControllerLib, the COM PTZ controller of the Caldaro recorders and cameras
// (VWMobCamCtrlClass). The camera motor can't be had here: the controller keeps what it was told
// (server, ports, speeds, the running move and the stored memories) and answers 0, the status the
// driver treats as success. Shaped like the tree's interop parts (interface, coclass interface, class).
using System.Collections.Generic;

namespace VWMobCamControllerLib
{
    public interface IVWMobCamCtrl
    {
        string Server { get; set; }
        int Port { get; set; }
        int TunnelPort { get; set; }
        int Blocking { get; set; }
        int TimeOut { get; set; }
        int Connect();
        void Disconnect();
        int StoreMemory(short memory);
        int RecallMemory(short memory);
        void SetPanSpeed(short speed);
        void SetTiltSpeed(short speed);
        void SetZoomSpeed(short speed);
        void SetIrisSpeed(short speed);
        void SetFocusSpeed(short speed);
        int Left();
        int Right();
        int Up();
        int Down();
        int UpLeft();
        int UpRight();
        int DownLeft();
        int DownRight();
        int ZoomIn();
        int ZoomOut();
        int IrisOpen();
        int IrisClose();
        int FocusNear();
        int FocusFar();
        void StopIris();
        void StopFocus();
        void StopZoom();
        void StopMvt();
    }

    public interface VWMobCamCtrl : IVWMobCamCtrl
    {
    }

    public class VWMobCamCtrlClass : VWMobCamCtrl
    {
        private const int Ok = 0;
        private readonly Dictionary<short, string> _memories = new Dictionary<short, string>();

        public string Server { get; set; }
        public int Port { get; set; }
        public int TunnelPort { get; set; }
        public int Blocking { get; set; }
        public int TimeOut { get; set; }

        /// <summary>Whether Connect was called since the last Disconnect.</summary>
        public bool IsConnected { get; private set; }
        public short PanSpeed { get; private set; }
        public short TiltSpeed { get; private set; }
        public short ZoomSpeed { get; private set; }
        public short IrisSpeed { get; private set; }
        public short FocusSpeed { get; private set; }
        /// <summary>The move running now ("Left", "ZoomIn", ...), or null when stopped.</summary>
        public string Movement { get; private set; }
        public string Zoom { get; private set; }
        public string Iris { get; private set; }
        public string Focus { get; private set; }

        public int Connect() { IsConnected = true; return Ok; }
        public void Disconnect() { IsConnected = false; }

        public int StoreMemory(short memory) { _memories[memory] = Movement; return Ok; }
        /// <summary>
        /// A memory here holds only the move that was running when it was stored. Recalling one
        /// moves nothing and restores nothing: it answers 0 for a stored slot and -1 for any other,
        /// whereas the camera's controller drives the motor to the stored position.
        /// </summary>
        public int RecallMemory(short memory) { return _memories.ContainsKey(memory) ? Ok : -1; }

        public void SetPanSpeed(short speed) { PanSpeed = speed; }
        public void SetTiltSpeed(short speed) { TiltSpeed = speed; }
        public void SetZoomSpeed(short speed) { ZoomSpeed = speed; }
        public void SetIrisSpeed(short speed) { IrisSpeed = speed; }
        public void SetFocusSpeed(short speed) { FocusSpeed = speed; }

        public int Left() { return Move("Left"); }
        public int Right() { return Move("Right"); }
        public int Up() { return Move("Up"); }
        public int Down() { return Move("Down"); }
        public int UpLeft() { return Move("UpLeft"); }
        public int UpRight() { return Move("UpRight"); }
        public int DownLeft() { return Move("DownLeft"); }
        public int DownRight() { return Move("DownRight"); }
        public int ZoomIn() { Zoom = "In"; return Ok; }
        public int ZoomOut() { Zoom = "Out"; return Ok; }
        public int IrisOpen() { Iris = "Open"; return Ok; }
        public int IrisClose() { Iris = "Close"; return Ok; }
        public int FocusNear() { Focus = "Near"; return Ok; }
        public int FocusFar() { Focus = "Far"; return Ok; }
        public void StopIris() { Iris = null; }
        public void StopFocus() { Focus = null; }
        public void StopZoom() { Zoom = null; }
        public void StopMvt() { Movement = null; }

        private int Move(string movement)
        {
            Movement = movement;
            return Ok;
        }
    }
}
