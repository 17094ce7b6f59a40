using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary />
    public interface IPagerProperties
    {
        /// <summary>
        /// System.Text.Json writes only this dictionary, as "properties". Every other member is
        /// JsonIgnore'd, and its JsonPropertyName records only the browser-side key.
        /// PageSizeSelectorDataSource is typed int[], so its entries cannot be null on this side.
        /// The PagesCount summary requires PageSize to be greater than zero.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string,object> Properties {get;set;}
        /// <summary>
        /// Sets or returns the visibility setting for the AutoEllipsis function. If it is on and the ResponsiveBehavior property is set to 'collapseButtons', the pager dynamically creates ellipsis buttons between its content to reflect its collapsed state. The auto ellipsis also affects paging button collapse order (the next/previous buttons get collapsed first and the whole set of page number buttons either stay or collapse as a whole), which changes to number buttons get collapsed first and the buttons grouped by one. To imitate the auto ellipsis behavior without using responsive design/rule, Smart.PagerButton.showEllipsis should be used. The responsive collapse behavior can be further tweaked by using the collapseTreshold property.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("autoEllipsis")]
        PagerAutoEllipsis AutoEllipsis {get;set;}
        /// <summary>
        /// Sets or returns the disabled state of the widget.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("disabled")]
        bool Disabled {get;set;}
        /// <summary>
        /// Sets or returns the visibility of the navigation buttons.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("navigationButtonsPosition")]
        LayoutPosition NavigationButtonsPosition {get;set;}
        /// <summary>
        /// Sets or returns the index of the current page.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("pageIndex")]
        int PageIndex {get;set;}
        /// <summary>
        /// Sets or returns how many pageIndexSelectors are allowed to be shown. If the content is outside the calculated bounds, then the content is collapsed. This can affect the paging buttons at left and right
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("pageIndexSelectors")]
        int PageIndexSelectors {get;set;}
        /// <summary>
        /// Sets or returns the items per page. If the pageSize is revalued, then the pager also gets refreshed.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("pageSize")]
        int PageSize {get;set;}
        /// <summary>
        /// Sets or gets the pageSizeSelectorDataSource. It allows to set different page size values. You can set an array of allowed page sizes or if you want to have an option for showing unlimited items, you can pass an array like this ([5,10,20,null]) resulting in options for 5,10,20 and 'All'
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("pageSizeSelectorDataSource")]
        int[] PageSizeSelectorDataSource {get;set;}
        /// <summary>
        /// Sets or returns the total pages. The pageSize must be higher than zero.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("pagesCount")]
        int PagesCount {get;set;}
        /// <summary>
        /// Sets or returns the readonly state of the widget. If the widget is in readonly mode, client activity is not allowed. Read methods can be called.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("readonly")]
        bool Readonly {get;set;}
        /// <summary>
        /// Sets or returns if the component must be rendered right-to-left. The property value can also be changed by using the HTML attribute 'dir'. If the property and the HTML attribute dir is not set, the library looks for bidi-support in the surrounding elements.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("rightToLeft")]
        bool RightToLeft {get;set;}
        /// <summary>
        /// Sets or returns the visibility of the first and last item buttons.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showFirstLastNavigationButtons")]
        bool ShowFirstLastNavigationButtons {get;set;}
        /// <summary>
        /// Sets or returns the visibility of the Next and Previous buttons labels.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showNavigationButtonLabels")]
        bool ShowNavigationButtonLabels {get;set;}
        /// <summary>
        /// Sets or returns the visibility of the input for navigating the pages.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showNavigationInput")]
        bool ShowNavigationInput {get;set;}
        /// <summary>
        /// Sets or returns the visibility of the selection container.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showPageIndexSelectors")]
        bool ShowPageIndexSelectors {get;set;}
        /// <summary>
        /// Sets or returns the visibility of the page size selector. The input for the text field is not editable and the drop down only consists of the allowed page sizes. Initially the page size value is the first one from the pageSizeSelectorEntries.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showPageSizeSelector")]
        bool ShowPageSizeSelector {get;set;}
        /// <summary>
        /// Sets or returns the visibility of the previous and next buttons.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showPrevNextNavigationButtons")]
        bool ShowPrevNextNavigationButtons {get;set;}
        /// <summary>
        /// Sets or returns the visibility of the summary container.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("showSummary")]
        bool ShowSummary {get;set;}
        /// <summary>
        /// Sets or returns the theme applied to the widget. Themes alter the look and feel of the widget.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("theme")]
        string Theme {get;set;}
        /// <summary>
        /// Sets or returns if the widget cannot be hovered.  If the widget is set to unfocusable mode, mouse hovering does not have visual effect (visually the widget no longer shows a hover state as it does when mouse hovers over the widget). Unfocusable state disables Hover state CSS rules and is the equivalent of adding "smart-[widget type]-unfocusable" class to the widget.
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("unfocusable")]
        bool Unfocusable {get;set;}
        /// <summary>
        /// Unlike its neighbours, this member has no summary. It is still JsonIgnore'd, so it
        /// reaches the browser only through the Properties dictionary under "totalRecords".
        /// </summary>
        [JsonIgnoreAttribute]
        [JsonPropertyName("totalRecords")]
        int TotalRecords {get;set;}
    }
}
