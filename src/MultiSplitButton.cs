using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Changed Event Arguments.
    /// </summary>
    public class MultiSplitButtonChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiSplitButtonChangedEventArgs()
        {
        }
    }

    /// <summary>
    /// Closed Event Arguments.
    /// </summary>
    public class MultiSplitButtonClosedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiSplitButtonClosedEventArgs()
        {
        }
    }

    /// <summary>
    /// Closing Event Arguments.
    /// </summary>
    public class MultiSplitButtonClosingEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiSplitButtonClosingEventArgs()
        {
        }
    }

    /// <summary>
    /// Item Clicked Event Arguments.
    /// </summary>
    public class MultiSplitButtonItemClickedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiSplitButtonItemClickedEventArgs()
        {
        }
    }

    /// <summary>
    /// Opened Event Arguments.
    /// </summary>
    public class MultiSplitButtonOpenedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiSplitButtonOpenedEventArgs()
        {
        }
    }

    /// <summary>
    /// Opening Event Arguments.
    /// </summary>
    public class MultiSplitButtonOpeningEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiSplitButtonOpeningEventArgs()
        {
        }
    }

    /// <summary>
    /// ScrollBottomReached Event Arguments.
    /// </summary>
    public class MultiSplitButtonScrollBottomReachedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiSplitButtonScrollBottomReachedEventArgs()
        {
        }
    }

    /// <summary>
    /// ScrollTopReached Event Arguments.
    /// </summary>
    public class MultiSplitButtonScrollTopReachedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiSplitButtonScrollTopReachedEventArgs()
        {
        }
    }
}
