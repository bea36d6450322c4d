using System;
using System.Runtime.Serialization;

namespace JalviVan.ConfigShow
{
    // The display variables that the main window inserts on a page, one class a kind: each is
    // known by its type alone (the batch selection and the property window tell them apart so).

    [Serializable]
    public class IconShow : ShowBase
    {
        /// <summary>
        /// Empty: the kind is told by the type alone, so a new kind of variable needs a class of
        /// its own rather than a field or flag on ShowBase.
        /// </summary>
        public IconShow() { }

        /// <summary>
        /// Constructors are not inherited, so every kind repeats this serialization constructor and
        /// hands everything to ShowBase. The formatter looks for it on the exact type when a saved
        /// page is read back.
        /// </summary>
        protected IconShow(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class AnimateShow : ShowBase
    {
        public AnimateShow() { }

        protected AnimateShow(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class SliderShow : ShowBase
    {
        public SliderShow() { }

        protected SliderShow(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class ArtTextShow : ShowBase
    {
        public ArtTextShow() { }

        protected ArtTextShow(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class ImageAnimateShow : ShowBase
    {
        public ImageAnimateShow() { }

        protected ImageAnimateShow(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class ICONRotate : ShowBase
    {
        public ICONRotate() { }

        protected ICONRotate(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class bitIcon : ShowBase
    {
        public bitIcon() { }

        protected bitIcon(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class DataTextShow : ShowBase
    {
        public DataTextShow() { }

        protected DataTextShow(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class TextShow : ShowBase
    {
        public TextShow() { }

        protected TextShow(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class Clock_Dis : ShowBase
    {
        public Clock_Dis() { }

        protected Clock_Dis(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class RtcTextShow : ShowBase
    {
        public RtcTextShow() { }

        protected RtcTextShow(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class Data_Window : ShowBase
    {
        public Data_Window() { }

        protected Data_Window(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class ZoneScrolling : ShowBase
    {
        public ZoneScrolling() { }

        protected ZoneScrolling(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class Two_Dimension : ShowBase
    {
        public Two_Dimension() { }

        protected Two_Dimension(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
