/*
 * Holds the eight RotaryKnob integer settings, either left at zero or copied once from a Project.
 * Each property wraps its own private field with no checks, so any int is accepted. Because the
 * values are ints, later changes to the source Project do not reach an instance that is already
 * built.
 */
using JalviVan.Project;

namespace JalviVan.Project
{
    public class ProjectParas
    {
        /// <summary>
        /// Leaves every setting at the int default of zero, so the caller must assign the
        /// properties afterwards.
        /// </summary>
        public ProjectParas()
        {

        }
        /// <summary>
        /// Copies the eight matching properties from the given project. A null project throws
        /// NullReferenceException on the first read.
        /// </summary>
        public ProjectParas(JalviVan.Project.Project project)
        {
            this.RotaryKnobType = project.RotaryKnobType;
            this.RotaryKnobRTC = project.RotaryKnobRTC;
            this.RotaryKnobTimePort = project.RotaryKnobTimePort;
            this.RotaryKnobTimePin = project.RotaryKnobTimePin;
            this.RotaryKnobDataPort = project.RotaryKnobDataPort;
            this.RotaryKnobDataPin = project.RotaryKnobDataPin;
            this.RotaryKnobKeyPort = project.RotaryKnobKeyPort;
            this.RotaryKnobKeyPin = project.RotaryKnobKeyPin;
        }
        private int _RotaryKnobType;
        public int RotaryKnobType
        {
            get { return _RotaryKnobType; }
            set { _RotaryKnobType = value; }
        }
        private int _RotaryKnobRTC;
        public int RotaryKnobRTC
        {
            get { return _RotaryKnobRTC; }
            set { _RotaryKnobRTC = value; }
        }
        private int _RotaryKnobTimePort;
        public int RotaryKnobTimePort
        {
            get { return _RotaryKnobTimePort; }
            set { _RotaryKnobTimePort = value; }
        }
        private int _RotaryKnobTimePin;
        public int RotaryKnobTimePin
        {
            get { return _RotaryKnobTimePin; }
            set { _RotaryKnobTimePin = value; }
        }
        private int _RotaryKnobDataPort;
        public int RotaryKnobDataPort
        {
            get { return _RotaryKnobDataPort; }
            set { _RotaryKnobDataPort = value; }
        }
        private int _RotaryKnobDataPin;
        public int RotaryKnobDataPin
        {
            get { return _RotaryKnobDataPin; }
            set { _RotaryKnobDataPin = value; }
        }
        private int _RotaryKnobKeyPort;
        public int RotaryKnobKeyPort
        {
            get { return _RotaryKnobKeyPort; }
            set { _RotaryKnobKeyPort = value; }
        }
        /// <summary>
        /// This is the last setting the project constructor copies. Any new setting also needs a
        /// matching copy line there.
        /// </summary>
        private int _RotaryKnobKeyPin;
        public int RotaryKnobKeyPin
        {
            get { return _RotaryKnobKeyPin; }
            set { _RotaryKnobKeyPin = value; }
        }
    }
}
