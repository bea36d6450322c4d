using System;

namespace JalviVan.ConfigInput
{
    // The touch configs that the main window inserts on a page, one class a kind: each is known
    // by its type alone (the batch selection and the property window tell them apart so).

    [Serializable]
    public class VarInput
    {
    }

    [Serializable]
    public class PopMenu
    {
    }

    [Serializable]
    public class IncManager
    {
    }

    [Serializable]
    public class DragManager
    {
    }

    [Serializable]
    public class SwipeAdjust
    {
    }

    [Serializable]
    public class KeyCodeReturn
    {
        /// <summary>
        /// True for a basic touch area, false for a key that returns a code.
        /// </summary>
        public bool BaseTouch;
    }

    [Serializable]
    public class TextInput
    {
    }

    [Serializable]
    public class SwipePage
    {
    }
}
