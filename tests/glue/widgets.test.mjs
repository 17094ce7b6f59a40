// Tests of src/wwwroot/widgets.js (the smartBlazor glue) on plain fake elements:
// node --test tests/glue/
import { test, beforeEach } from 'node:test';
import assert from 'node:assert/strict';
import { createRequire } from 'node:module';

const require = createRequire(import.meta.url);
const smartBlazor = require('../../src/wwwroot/widgets.js');

// A fake element: events through EventTarget, classes in a Set, attributes in a Map.
class FakeElement extends EventTarget {
    constructor(id, tagName = 'SMART-CARD') {
        super();
        this.id = id;
        this.tagName = tagName;
        this.nodeName = tagName;
        this.nodeType = 1;
        this.attributes = new Map([['smart-blazor', 'true']]);
        const classes = new Set();
        this.classList = {
            add: (...names) => names.forEach(n => classes.add(n)),
            remove: (...names) => names.forEach(n => classes.delete(n)),
            contains: name => classes.has(name)
        };
    }
    hasAttribute(name) { return this.attributes.has(name); }
}

// A fake DotNetObjectReference: records each call and answers from `answers`.
function fakeRef(answers = {}) {
    return {
        calls: [],
        invokeMethodAsync(method, ...args) {
            this.calls.push({ method, args });
            return Promise.resolve(answers[method] ?? null);
        }
    };
}

let elements;
function add(id, tagName) {
    const el = new FakeElement(id, tagName);
    elements.set(id, el);
    return el;
}

beforeEach(() => {
    elements = new Map();
    globalThis.document = { getElementById: id => elements.get(id) ?? null };
});

test('initComponent gives the properties to the element and reports ready', () => {
    const el = add('Smart1');
    const ref = fakeRef();
    assert.equal(smartBlazor.initComponent('missing', '', '', '{}', ref), false);
    const ok = smartBlazor.initComponent('Smart1', 'Smart0', '', JSON.stringify({ id: '', theme: 'dark', disabled: true, items: [1, 'a'] }), ref);
    assert.equal(ok, true);
    assert.equal(el.id, 'Smart1');
    assert.equal(el.theme, 'dark');
    assert.equal(el.disabled, true);
    assert.deepEqual(el.items, [1, 'a']);
    assert.deepEqual(ref.calls, [{ method: 'OnComponentReady', args: [] }]);
    assert.equal(smartBlazor.beforeRender(), true);
});

test('settings objects are unwrapped, also nested, in arrays and when null', () => {
    const el = add('Smart2');
    const props = {
        paging: { properties: { pageSize: 5, pager: { properties: null } } },
        columns: [{ properties: { label: 'A' } }, { properties: { label: 'B' } }],
        plain: { properties: 1, other: 2 }
    };
    smartBlazor.initComponent('Smart2', '', '', JSON.stringify(props), fakeRef());
    assert.deepEqual(el.paging, { pageSize: 5, pager: {} });
    assert.deepEqual(el.columns, [{ label: 'A' }, { label: 'B' }]);
    assert.deepEqual(el.plain, { properties: 1, other: 2 });
});

test('"UID|Handler" becomes a function that reaches OnCustomCallback and answers', async () => {
    const el = add('Smart3');
    const ref = fakeRef({ OnCustomCallback: 'formatted' });
    const column = { formatFunction: 'Smart12|FormatFunctionHandler', note: 'a|B', other: 'xSmart1|Handler', spaced: 'Smart1|a b' };
    smartBlazor.initComponent('Smart3', '', '', JSON.stringify({ column: { properties: column } }), ref);
    assert.equal(typeof el.column.formatFunction, 'function');
    assert.equal(el.column.note, 'a|B');
    assert.equal(el.column.other, 'xSmart1|Handler');
    assert.equal(el.column.spaced, 'Smart1|a b');

    const result = await el.column.formatFunction(3.5, { a: 1 }, 'x');
    assert.equal(result, 'formatted');
    const call = ref.calls.find(c => c.method === 'OnCustomCallback');
    const message = JSON.parse(call.args[0]);
    assert.equal(message.id, 'Smart12');
    assert.equal(message.name, 'FormatFunctionHandler');
    assert.equal(typeof message.detail, 'string');
    assert.deepEqual(Object.entries(JSON.parse(message.detail)), [['arg0', 3.5], ['arg1', { a: 1 }], ['arg2', 'x']]);
});

test('enum mappings: "Type.Member" anywhere; other strings kept', () => {
    const el = add('Smart4');
    const mappings = JSON.stringify({
        'GridEditingMode.Row': 'row', 'GridEditingMode.Cell': 'cell',
        'GridEditingAction.Row': 'row-action', 'GridColumnSortOrder.Null': null, 'Scrolling.Virtual': 'virtual'
    });
    const props = {
        scrolling: 'Scrolling.Virtual',
        title: 'Cell',
        editing: { properties: { mode: 'GridEditingMode.Row', action: 'GridEditingAction.Row', sortOrder: 'GridColumnSortOrder.Null', label: 'Row', data: [{ kind: 'GridEditingMode.Cell' }] } }
    };
    smartBlazor.initComponent('Smart4', '', mappings, JSON.stringify(props), fakeRef());
    assert.equal(el.scrolling, 'virtual');
    assert.equal(el.title, 'Cell');
    assert.deepEqual(el.editing, { mode: 'row', action: 'row-action', sortOrder: null, label: 'Row', data: [{ kind: 'cell' }] });
});

test('setPropertyValue: plain names, "a_b", "a_b_c" and "rows.3.name" paths', () => {
    const el = add('Smart5');
    const ref = fakeRef();
    smartBlazor.initComponent('Smart5', '', '{"GridEditingMode.Row":"row","GridSortingMode.One":"one"}', '{}', ref);
    el.rows = [{}, {}, {}, { name: 'old' }];
    assert.equal(smartBlazor.setPropertyValue('Smart5', 'theme', '"dark"'), true);
    smartBlazor.setPropertyValue('Smart5', 'paging_pageSize', '10');
    smartBlazor.setPropertyValue('Smart5', 'editing_commandKeys_edit', '"F2"');
    smartBlazor.setPropertyValue('Smart5', 'editing_mode', '"row"');
    smartBlazor.setPropertyValue('Smart5', 'rows.3.name', '"new"');
    smartBlazor.setPropertyValue('Smart5', 'rows.1.first_name', '"One"');
    smartBlazor.setPropertyValue('Smart5', 'sorting', '{"properties":{"enabled":true,"mode":"GridSortingMode.One"}}');
    smartBlazor.setPropertyValue('Smart5', 'column_formatFunction', '"Smart7|FormatFunctionHandler"');
    assert.equal(el.theme, 'dark');
    assert.deepEqual(el.paging, { pageSize: 10 });
    assert.deepEqual(el.editing, { commandKeys: { edit: 'F2' }, mode: 'row' });
    assert.equal(el.rows[3].name, 'new');
    assert.equal(el.rows[1].first_name, 'One');
    assert.deepEqual(el.sorting, { enabled: true, mode: 'one' });
    el.column.formatFunction(1);
    assert.equal(JSON.parse(ref.calls.at(-1).args[0]).id, 'Smart7');
    assert.equal(smartBlazor.setPropertyValue('missing', 'a', '1'), false);
});

test('events reach the handler with a safe detail; duplicates, nested and removed ones do not', () => {
    const el = add('Smart6');
    const ref = fakeRef();
    smartBlazor.addEventHandler('Smart6', 'change', 'ChangeHandler', ref);
    smartBlazor.addEventHandler('Smart6', 'change', 'ChangeHandler', ref);

    const cyclic = { value: 2, when: new Date(Date.UTC(2024, 0, 2)) };
    cyclic.self = cyclic;
    const detail = { item: new FakeElement('Smart9', 'SMART-LIST-ITEM'), cyclic, event: new Event('click'), fn() {}, list: [1, undefined] };
    el.dispatchEvent(new CustomEvent('change', { detail }));
    assert.equal(ref.calls.length, 1);
    assert.equal(ref.calls[0].method, 'ChangeHandler');
    const payload = JSON.parse(ref.calls[0].args[0]);
    assert.equal(payload.type, 'change');
    assert.deepEqual(payload.detail, {
        item: { id: 'Smart9', tagName: 'SMART-LIST-ITEM' },
        cyclic: { value: 2, when: '2024-01-02T00:00:00.000Z', self: null },
        event: { type: 'click' },
        list: [1, null]
    });

    el.dispatchEvent(new Event('change'));
    assert.deepEqual(JSON.parse(ref.calls[1].args[0]), { type: 'change', detail: {} });

    // A nested component's element raised it: not this component's event.
    const child = new FakeElement('Smart10');
    const nested = new CustomEvent('change', { detail: 1 });
    Object.defineProperty(nested, 'target', { value: child });
    el.dispatchEvent(nested);
    assert.equal(ref.calls.length, 2);

    smartBlazor.removeEventHandler('Smart6', 'change', 'ChangeHandler');
    el.dispatchEvent(new CustomEvent('change', { detail: 1 }));
    assert.equal(ref.calls.length, 2);
});

test('getPropertyValue answers the value and sends name, value and type word', () => {
    const el = add('Smart7');
    const ref = fakeRef();
    Object.assign(el, { count: 3, ratio: 2.5, big: 3e9, on: false, when: new Date(Date.UTC(2024, 4, 6)), items: [1, 'b'], text: 'hi', empty: null, config: { a: 1 } });
    const read = name => {
        const value = smartBlazor.getPropertyValue('Smart7', name, 'UpdateProperty', ref);
        const call = ref.calls.at(-1);
        return { value, sent: call && call.method === 'UpdateProperty' ? JSON.parse(call.args[0]) : null };
    };
    assert.deepEqual(read('count'), { value: 3, sent: { name: 'count', value: 3, type: 'int' } });
    assert.deepEqual(read('ratio'), { value: 2.5, sent: { name: 'ratio', value: 2.5, type: 'double' } });
    assert.deepEqual(read('big'), { value: 3e9, sent: { name: 'big', value: 3e9, type: 'double' } });
    assert.deepEqual(read('on'), { value: false, sent: { name: 'on', value: false, type: 'boolean' } });
    assert.deepEqual(read('when'), { value: '2024-05-06T00:00:00.000Z', sent: { name: 'when', value: '2024-05-06T00:00:00.000Z', type: 'date' } });
    assert.deepEqual(read('items'), { value: [1, 'b'], sent: { name: 'items', value: '[1,"b"]', type: 'array' } });
    assert.deepEqual(read('text'), { value: 'hi', sent: { name: 'text', value: 'hi', type: 'string' } });
    assert.deepEqual(read('config'), { value: { a: 1 }, sent: { name: 'config', value: { a: 1 }, type: 'object' } });
    const before = ref.calls.length;
    assert.equal(smartBlazor.getPropertyValue('Smart7', 'empty', 'UpdateProperty', ref), null);
    assert.equal(ref.calls.length, before);
});

test('invokeMethod passes the parsed arguments and answers the result', async () => {
    const el = add('Smart8');
    el.received = [];
    el.getItem = (...args) => { el.received.push(args); return { value: args[0], owner: el }; };
    el.loadAsync = async () => 42;
    assert.deepEqual(smartBlazor.invokeMethod('Smart8', 'getItem', '[2,"x",{"properties":{"a":1}}]'), { value: 2, owner: { id: 'Smart8', tagName: 'SMART-CARD' } });
    assert.deepEqual(el.received, [[2, 'x', { a: 1 }]]);
    assert.equal(await smartBlazor.invokeMethod('Smart8', 'loadAsync', '[]'), 42);
    el.nothing = () => undefined;
    assert.equal(smartBlazor.invokeMethod('Smart8', 'nothing', '[]'), null);
    assert.equal(smartBlazor.invokeMethod('Smart8', 'absent', '[]'), null);
    assert.equal(smartBlazor.invokeMethod('missing', 'getItem', '[]'), null);
});

test('addCallbackHandler sets the function property; removeCallbackHandler clears it', async () => {
    const el = add('Smart11');
    const ref = fakeRef({ OnCellValueFuncHandler: 'answer' });
    smartBlazor.addCallbackHandler('Smart11', 'onCellValue', 'OnCellValueFuncHandler', ref);
    assert.equal(await el.onCellValue({ row: 1, grid: el }), 'answer');
    assert.deepEqual(ref.calls[0], { method: 'OnCellValueFuncHandler', args: ['{"row":1,"grid":{"id":"Smart11","tagName":"SMART-CARD"}}'] });
    smartBlazor.removeCallbackHandler('Smart11', 'onCellValue', 'OnCellValueFuncHandler');
    assert.equal(el.onCellValue, null);
});

test('removeComponent drops listeners and callbacks; addClass and removeClass', () => {
    const el = add('Smart12');
    const ref = fakeRef();
    smartBlazor.initComponent('Smart12', '', '', '{}', ref);
    smartBlazor.addEventHandler('Smart12', 'open', 'OpenHandler', ref);
    smartBlazor.addCallbackHandler('Smart12', 'onInit', 'OnInitFuncHandler', ref);
    assert.equal(smartBlazor.removeComponent('Smart12'), true);
    el.dispatchEvent(new CustomEvent('open', { detail: 1 }));
    assert.equal(ref.calls.length, 1);
    assert.equal(el.onInit, null);

    smartBlazor.addClass('Smart12', 'a b');
    assert.equal(el.classList.contains('a') && el.classList.contains('b'), true);
    smartBlazor.removeClass('Smart12', 'a');
    assert.equal(el.classList.contains('a'), false);
    assert.equal(smartBlazor.addClass('missing', 'a'), false);
});
