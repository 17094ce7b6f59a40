// A plain stand-in for the widget runtime (the smart-* renderer), not the real renderer: the
// maker's runtime can't be had here. Each smart-* tag the library renders becomes a custom
// element that keeps the properties it is given (as plain properties), records each method
// call it receives in `calls` ({name, args}) and answers it with undefined. It draws nothing
// and raises no events by itself: a page or a test dispatches them on the element.
(function () {
    'use strict';

    // The tags the components render (BuildRenderTree and the .razor files).
    const tags = [
        'smart-accordion', 'smart-breadcrumb', 'smart-card', 'smart-carousel', 'smart-combo-box',
        'smart-drop-down-button', 'smart-drop-down-list', 'smart-grid', 'smart-input',
        'smart-kanban', 'smart-layout-group', 'smart-layout-item', 'smart-list-box',
        'smart-masked-text-box', 'smart-menu-item', 'smart-menu-items-group',
        'smart-multi-column-filter-panel', 'smart-multi-combo-input', 'smart-multi-input',
        'smart-password-input', 'smart-password-text-box', 'smart-pivot-table',
        'smart-query-builder', 'smart-scheduler', 'smart-sort-panel', 'smart-sortable',
        'smart-switch-button', 'smart-tab-item', 'smart-tab-items-group',
        'smart-tab-layout-group', 'smart-time-picker', 'smart-tree-item', 'smart-tree-items-group',
        'smart-validator'
    ];

    // The methods the components invoke (InvokeMethod / InvokeGetMethod), on every tag.
    const methods = [
        'addFilter', 'addItem', 'addSort', 'addTask', 'appendChild', 'beginEdit', 'blur',
        'cancelEdit', 'clearFilters', 'clearItems', 'clearSelection', 'clearSort', 'close',
        'closePanel', 'collapse', 'collapseAllRows', 'collapseRow', 'copyTask', 'endEdit',
        'ensureVisible', 'expand', 'expandAll', 'expandAllRows', 'expandRow', 'exportData',
        'focus', 'getDynamicColumns', 'getItem', 'getItems', 'getLinq', 'getSelection',
        'getState', 'insert', 'insertBefore', 'loadState', 'maximize', 'minimize', 'move',
        'moveTask', 'next', 'open', 'openCustomizePanel', 'openFilterPanel', 'openSortPanel',
        'pause', 'play', 'prev', 'refresh', 'removeAll', 'removeAt', 'removeChild',
        'removeFilter', 'removeItem', 'removeSort', 'removeTask', 'reset', 'saveState',
        'scrollTo', 'select', 'setHours', 'setMinutes', 'slideTo', 'sortBy', 'unselect',
        'update', 'updateItems', 'updateTask', 'validate'
    ];

    // The DOM's own method of that name (focus, blur, scrollTo, appendChild, ...), if any.
    function nativeMethod(name) {
        try {
            const method = HTMLElement.prototype[name];
            return typeof method === 'function' ? method : null;
        } catch (e) {
            return null;
        }
    }

    // One class per tag: a constructor can be defined for one tag only.
    function standIn() {
        class StandIn extends HTMLElement {
            constructor() {
                super();
                this.calls = [];
            }
        }
        for (const name of methods) {
            const native = nativeMethod(name);
            StandIn.prototype[name] = function (...args) {
                // The page's own DOM work (Blazor adding child nodes) goes to the DOM, unrecorded.
                if (native && args.some(arg => arg instanceof Node)) {
                    return native.apply(this, args);
                }
                this.calls.push({ name, args });
                // focus, blur and scrollTo still do what the DOM does; a node method given plain
                // data from C# has nothing to do.
                if (native) {
                    try { native.apply(this, args); } catch (e) { /* not a DOM call */ }
                }
                return undefined;
            };
        }
        return StandIn;
    }

    for (const tag of tags) {
        if (!customElements.get(tag)) {
            customElements.define(tag, standIn());
        }
    }
})();
