// Script glue of the library: the smartBlazor object that JSRunner (IJSRunner.cs) calls.
// Elements are found by their id. Values from C# arrive as JSON text; values sent back to .NET
// are made plain data first (no cycles, no elements, no functions).
(function (root) {
    'use strict';

    // What the glue attached, per element id: the .NET reference and enum mappings given by
    // initComponent, the event listeners (key "eventName|handlerName") and the callback
    // properties, each with the element it was attached to.
    const registry = {};

    // A callback of a settings object arrives as "SmartUID|HandlerName".
    const CALLBACK = /^(Smart[A-Za-z0-9_-]*)\|([A-Za-z_][A-Za-z0-9_]*)$/;

    function element(id) {
        return id && typeof document !== 'undefined' ? document.getElementById(id) : null;
    }

    function entry(id) {
        if (!registry[id]) {
            registry[id] = { ref: null, mappings: {}, events: {}, callbacks: {} };
        }
        return registry[id];
    }

    // Calls a [JSInvokable] method; without a reference there is no one to answer.
    function invoke(ref, method, ...args) {
        if (!ref || typeof ref.invokeMethodAsync !== 'function') {
            return Promise.resolve(null);
        }
        return ref.invokeMethodAsync(method, ...args);
    }

    function isNode(value) {
        return (typeof Node !== 'undefined' && value instanceof Node) ||
            (typeof value.nodeType === 'number' && typeof value.nodeName === 'string');
    }

    // Makes a value plain data for JSON. Functions and symbols are dropped, an object met a
    // second time becomes null (so cycles end), elements become {id, tagName}, events {type},
    // dates ISO text, and undefined or non-finite numbers null.
    function safe(value, seen) {
        seen = seen || new WeakSet();
        if (value === null || value === undefined) return null;
        switch (typeof value) {
            case 'number': return Number.isFinite(value) ? value : null;
            case 'string': case 'boolean': return value;
            case 'bigint': return value.toString();
            case 'function': case 'symbol': return undefined;
        }
        if (value instanceof Date) return isNaN(value) ? null : value.toISOString();
        if (typeof Event !== 'undefined' && value instanceof Event) return { type: value.type };
        if (value === root) return null;
        if (isNode(value)) return { id: value.id || null, tagName: value.tagName || value.nodeName };
        if (seen.has(value)) return null;
        seen.add(value);
        if (Array.isArray(value) || value instanceof Set || ArrayBuffer.isView(value)) {
            return Array.from(value, item => { const v = safe(item, seen); return v === undefined ? null : v; });
        }
        const source = value instanceof Map ? Object.fromEntries(value) : value;
        const result = {};
        for (const key of Object.keys(source)) {
            let v;
            try { v = safe(source[key], seen); } catch (e) { v = undefined; }
            if (v !== undefined) result[key] = v;
        }
        return result;
    }

    function answer(value) {
        const v = safe(value);
        return v === undefined ? null : v;
    }

    // Gives the widget's text for an enum member: settings objects write theirs as
    // "EnumType.Member" (EnumMemberConverter), the key of the mapping text
    // {"EnumType.Member": "text"}. Any other string is kept.
    function mapEnum(value, mappings) {
        return Object.prototype.hasOwnProperty.call(mappings, value) ? mappings[value] : value;
    }

    // A callback of a settings object: the widget's arguments reach
    // BaseComponent.OnCustomCallback as {"id", "name", "detail"}, detail being the JSON text of
    // {"arg0": ..., "arg1": ...} (keys in argument order). Answers with .NET's answer.
    function customCallback(ref, id, name) {
        return function (...args) {
            while (args.length && args[args.length - 1] === undefined) args.pop();
            const detail = {};
            args.forEach((arg, index) => { detail['arg' + index] = answer(arg); });
            return invoke(ref, 'OnCustomCallback', JSON.stringify({ id, name, detail: JSON.stringify(detail) }));
        };
    }

    // Turns a value from C# into what the element takes: a settings object
    // ({"properties": {...}}) gives its inner object, a "SmartUID|Handler" string a function,
    // an enum member its mapped text; arrays and objects are converted item by item.
    function convert(value, state) {
        if (typeof value === 'string') {
            const callback = CALLBACK.exec(value);
            if (callback) return customCallback(state.ref, callback[1], callback[2]);
            return mapEnum(value, state.mappings);
        }
        if (Array.isArray(value)) return value.map(item => convert(item, state));
        if (value === null || typeof value !== 'object') return value;
        const keys = Object.keys(value);
        const settings = keys.length === 1 && keys[0] === 'properties' &&
            (value.properties === null || (typeof value.properties === 'object' && !Array.isArray(value.properties)));
        const source = settings ? value.properties || {} : value;
        const result = {};
        for (const key of Object.keys(source)) {
            result[key] = convert(source[key], state);
        }
        return result;
    }

    // The event as .NET reads it (an Event dictionary): its type and its detail made safe. An
    // event without detail sends {} so the handlers' typed detail still binds.
    function eventPayload(event) {
        const detail = event.detail === undefined || event.detail === null ? {} : answer(event.detail);
        return { type: event.type, detail };
    }

    function typeWord(value) {
        if (typeof value === 'number') {
            return Number.isInteger(value) && Math.abs(value) <= 2147483647 ? 'int' : 'double';
        }
        if (typeof value === 'boolean') return 'boolean';
        if (value instanceof Date) return 'date';
        if (Array.isArray(value)) return 'array';
        return typeof value === 'string' ? 'string' : 'object';
    }

    const smartBlazor = {
        // Gives each property to the element, then tells .NET the element is ready.
        initComponent(id, oldId, mappings, propertiesJson, ref) {
            if (oldId && oldId !== id && registry[oldId]) smartBlazor.removeComponent(oldId);
            const el = element(id);
            if (!el) return false;
            const state = entry(id);
            state.ref = ref;
            state.mappings = mappings ? JSON.parse(mappings) || {} : {};
            const properties = propertiesJson ? JSON.parse(propertiesJson) || {} : {};
            for (const name of Object.keys(properties)) {
                // The element already has its id from the render; an empty Id must not clear it.
                if (name === 'id') continue;
                el[name] = convert(properties[name], state);
            }
            invoke(ref, 'OnComponentReady');
            return true;
        },

        // Drops the listeners and callback properties the glue attached under that id.
        removeComponent(id) {
            const state = registry[id];
            if (state) {
                for (const key of Object.keys(state.events)) {
                    const attached = state.events[key];
                    attached.el.removeEventListener(attached.name, attached.listener);
                }
                for (const name of Object.keys(state.callbacks)) {
                    state.callbacks[name].el[name] = null;
                }
                delete registry[id];
            }
            return true;
        },

        // Nothing to prepare before a component renders.
        beforeRender() {
            return true;
        },

        // Forwards the element's DOM event to the handler; one listener per event and handler.
        addEventHandler(id, eventName, handlerName, ref) {
            const el = element(id);
            if (!el) return false;
            const state = entry(id);
            const key = eventName + '|' + handlerName;
            if (state.events[key]) {
                if (state.events[key].el === el) return true;
                smartBlazor.removeEventHandler(id, eventName, handlerName);
            }
            const listener = event => {
                // An event raised by a nested component's element belongs to that component.
                const target = event.target;
                if (target && target !== el && typeof target.hasAttribute === 'function' && target.hasAttribute('smart-blazor')) return;
                invoke(ref, handlerName, JSON.stringify(eventPayload(event)));
            };
            el.addEventListener(eventName, listener);
            state.events[key] = { el, name: eventName, listener };
            return true;
        },

        removeEventHandler(id, eventName, handlerName) {
            const state = registry[id];
            const key = eventName + '|' + handlerName;
            if (state && state.events[key]) {
                const attached = state.events[key];
                attached.el.removeEventListener(eventName, attached.listener);
                delete state.events[key];
            }
            return true;
        },

        // The widget calls the element's function property; its argument reaches the handler as
        // JSON text and the handler's answer comes back.
        addCallbackHandler(id, callbackName, handlerName, ref) {
            const el = element(id);
            if (!el) return false;
            el[callbackName] = arg => invoke(ref, handlerName, JSON.stringify(answer(arg)));
            entry(id).callbacks[callbackName] = { el, handler: handlerName };
            return true;
        },

        removeCallbackHandler(id, callbackName, handlerName) {
            const state = registry[id];
            const el = (state && state.callbacks[callbackName] && state.callbacks[callbackName].el) || element(id);
            if (el) el[callbackName] = null;
            if (state) delete state.callbacks[callbackName];
            return true;
        },

        // Reads the property, sends {name, value, type} to the callback (BaseComponent.UpdateProperty)
        // and answers the value. Arrays go as JSON text, which UpdateProperty parses; dates as ISO
        // text. A missing value is not sent, since UpdateProperty cannot read null.
        getPropertyValue(id, name, callbackName, ref) {
            const el = element(id);
            if (!el) return null;
            const raw = el[name];
            const value = answer(raw);
            const type = typeWord(raw);
            if (value !== null && callbackName) {
                invoke(ref, callbackName, JSON.stringify({ name, value: type === 'array' ? JSON.stringify(value) : value, type }));
            }
            return value;
        },

        // Sets a property from JSON text. "a_b" sets b inside the element's a (settings objects
        // forward inner changes that way), "rows.3.name" is a path, any other name is the
        // element's own property.
        setPropertyValue(id, name, json) {
            const el = element(id);
            if (!el) return false;
            const state = entry(id);
            const parts = name.indexOf('.') >= 0 ? name.split('.') : name.split('_');
            const last = parts.pop();
            const value = convert(json === undefined ? null : JSON.parse(json), state);
            let target = el;
            for (const part of parts) {
                if (target[part] === null || target[part] === undefined) target[part] = {};
                target = target[part];
                if (typeof target !== 'object' && typeof target !== 'function') return false;
            }
            target[last] = value;
            return true;
        },

        addClass(id, className) {
            const el = element(id);
            if (!el) return false;
            el.classList.add(...String(className).split(/\s+/).filter(Boolean));
            return true;
        },

        removeClass(id, className) {
            const el = element(id);
            if (!el) return false;
            el.classList.remove(...String(className).split(/\s+/).filter(Boolean));
            return true;
        },

        // Calls the element's method with the parsed argument array and answers its result
        // (awaited when it is a promise); a missing element or method answers null.
        invokeMethod(id, name, argsJson) {
            const el = element(id);
            if (!el || typeof el[name] !== 'function') return null;
            const parsed = argsJson ? JSON.parse(argsJson) : [];
            const args = convert(Array.isArray(parsed) ? parsed : [parsed], entry(id));
            const result = el[name](...args);
            if (result && typeof result.then === 'function') return Promise.resolve(result).then(answer);
            return answer(result);
        }
    };

    root.smartBlazor = smartBlazor;
    if (typeof module !== 'undefined' && module.exports) module.exports = smartBlazor;
})(typeof window !== 'undefined' ? window : globalThis);
