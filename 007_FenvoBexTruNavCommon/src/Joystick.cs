/*
 * Describes a joystick and maps each of its buttons to at most one custom command. The dictionary
 * starts empty, and assigning a button again through the indexer replaces its command.
 */
using System;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    public class Joystick
    {
        public bool IsConnected { get; set; }

        public string ModelName { get; set; }

        public JoystickType Type { get; set; }

        public int ButtonCount { get; set; }

        /// <summary>
        /// Based on the layout of joystick button
        /// </summary>
        public Dictionary<JoystickDriver.JoystickButton, JoystickDriver.JoysticCustomCommand> CustumizeCommands = new Dictionary<JoystickDriver.JoystickButton, JoystickDriver.JoysticCustomCommand>();
    }
}
