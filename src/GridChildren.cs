using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
    /// <summary>
    /// A block of declared columns inside a Grid. It registers with the grid, and its Column
    /// children register with it; the grid turns them into GridColumn objects at its first render.
    /// </summary>
    public class Columns : BaseComponent
    {
        [CascadingParameter]
        public Grid Grid { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>The declared columns, in declaration order.</summary>
        public List<Column> Children { get; } = new List<Column>();

        protected override void OnInitialized()
        {
            Grid?.AddChild(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<Columns>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", ChildContent);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// A declared grid column. Its parameters are those the grid copies into GridColumn, with the
    /// defaults GridColumn has.
    /// </summary>
    public class Column : ComponentBase
    {
        [CascadingParameter]
        public Columns Parent { get; set; }

        [Parameter] public string Label { get; set; } = "";
        [Parameter] public string DataField { get; set; } = "";
        [Parameter] public string DisplayField { get; set; } = "";
        [Parameter] public string DataType { get; set; } = "string";
        [Parameter] public bool AllowResize { get; set; } = true;
        [Parameter] public object Template { get; set; } = "";
        [Parameter] public object FormatSettings { get; set; } = new object();
        [Parameter] public object Width { get; set; } = "";
        [Parameter] public int MinWidth { get; set; } = 30;
        [Parameter] public string Freeze { get; set; } = "false";
        [Parameter] public object Editor { get; set; }
        [Parameter] public string ColumnGroup { get; set; } = "";
        [Parameter] public HorizontalAlignment CellsAlign { get; set; } = HorizontalAlignment.Left;
        [Parameter] public string CellsFormat { get; set; } = "";
        [Parameter] public HorizontalAlignment Align { get; set; } = HorizontalAlignment.Left;
        [Parameter] public VerticalAlignment VerticalAlign { get; set; } = VerticalAlignment.Center;

        protected override void OnInitialized()
        {
            Parent?.Children.Add(this);
        }
    }

    /// <summary>
    /// A block of declared rows inside a Grid. It registers with the grid; the grid turns each Row
    /// into a data source item keyed by the columns declared before it.
    /// </summary>
    public class Rows : BaseComponent
    {
        [CascadingParameter]
        public Grid Grid { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>The declared rows, in declaration order.</summary>
        public List<Row> Children { get; } = new List<Row>();

        protected override void OnInitialized()
        {
            Grid?.AddChild(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<Rows>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", ChildContent);
            builder.CloseComponent();
        }
    }

    /// <summary>A declared grid row; its Cell children register with it.</summary>
    public class Row : ComponentBase
    {
        [CascadingParameter]
        public Rows Parent { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>The row's cells, matched to the columns by position.</summary>
        public List<Cell> Cells { get; } = new List<Cell>();

        protected override void OnInitialized()
        {
            Parent?.Children.Add(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<Row>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", ChildContent);
            builder.CloseComponent();
        }
    }

    /// <summary>A declared cell of a Row; Content is its value in the data source.</summary>
    public class Cell : ComponentBase
    {
        [CascadingParameter]
        public Row Parent { get; set; }

        [Parameter]
        public object Content { get; set; }

        protected override void OnInitialized()
        {
            Parent?.Cells.Add(this);
        }
    }
}
