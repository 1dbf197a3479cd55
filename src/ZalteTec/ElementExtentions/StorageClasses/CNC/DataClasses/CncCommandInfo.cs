/*
 * Holds one CNC command together with its code text, distance from the start or end, length and
 * tolerance, and raises PropertyChanged whenever any of these is set. The full constructor assigns
 * through the property setters, so each assignment there also raises the event, but no handler can
 * be attached yet, so nothing is notified.
 */
using ZalteTec.ElementExtentions.StorageClasses.CNC;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZalteTec.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so the parameterless constructor still yields a non-null
        /// CommandCode.
        /// </summary>
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandTolerance;
        private double commandLength;
        public CncCommandInfo() { }
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            Command = command;
            CommandCode = commandCode;
            DimensionFromStartEnd = dimensionFromStartEnd;
            CommandLength = commandLength;
            CommandTolerance = commandTolerance;
        }
        /// <summary>
        /// Each setter raises the event on every assignment, even when the new value equals the old
        /// one.
        /// </summary>
        public CncCommand Command { get => command; set { command = value; OnPropertyChanged(); } }
        public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(); } }
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(); } }
        public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(); } }
        public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(); } }
        /// <summary>
        /// CallerMemberName supplies the calling property's name, for example "CommandLength" from
        /// that setter.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string name = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
