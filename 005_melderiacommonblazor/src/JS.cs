/*
 * Extension methods on the in-process JS runtime that read and write properties of DOM elements
 * and JS objects, run JavaScript text, and add script or stylesheet tags to the page head. Each
 * method first makes sure a small helper object exists on window by evaluating the embedded script
 * once, then calls one of its functions by name. The installed flag and the cached window
 * reference are static, so every caller in the process shares them.
 */
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace MELDERIA.Configurator.Common.Blazor;

public static class JSInteropExtensions
{
    private static IJSInProcessObjectReference? window = null;
    private static bool interopCodeInitialized = false;

    /// <summary>
    /// The helpers index objects with bracket syntax, so they read and write JS properties such as
    /// value or checked rather than HTML attributes; a missing name reads as undefined.
    /// </summary>
    private static readonly string interopCode = """
        window.MELDERIA = window.MELDERIA ?? {};
        window.MELDERIA.BlazorInterop = {

            getAttribute: function (element, attributeName) {
                return element[attributeName];
            },

            getAttributeAsJson: function (element, attributeName) {
                return JSON.stringify(element[attributeName]);
            },

            isAttributeNullOrUndefined: function (element, attributeName) {
                let v = element[attributeName];
                return v === null || v === undefined;
            },

            setAttribute: function (element, attributeName, value) {
                element[attributeName] = value;
            },

            setAttributeByJson: function (element, attributeName, json) {
                element[attributeName] = JSON.parse(json);
            },

            asObjectReference: function (element) {
                return element;
            },

            getWindow: function() {
                return window;
            }
        };
        """;


    private static void InitializeInterop(this IJSInProcessRuntime jsRuntime)
    {
        if (interopCodeInitialized) { return; }
        interopCodeInitialized = true;

        // Evaluating the script defines MELDERIA.BlazorInterop, which every call by name below
        // needs to exist first.
        jsRuntime.InvokeVoid("eval", interopCode);
    }

    public static void EvalVoid(this IJSInProcessRuntime jsRuntime, string code)
    {
        jsRuntime.InitializeInterop();

        jsRuntime.InvokeVoid("eval", code);
    }

    public static T Eval<T>(this IJSInProcessRuntime jsRuntime, string code)
    {
        jsRuntime.InitializeInterop();

        return jsRuntime.Invoke<T>("eval", code)!;
    }

    public static IJSInProcessObjectReference Window(this IJSInProcessRuntime jsRuntime)
    {
        jsRuntime.InitializeInterop();

        // Fetched once and kept in the static field; later calls return the same reference without
        // a JS round trip.
        return window ??= jsRuntime.Invoke<IJSInProcessObjectReference>("MELDERIA.BlazorInterop.getWindow");
    }

    public static T GetAttribute<T>(this IJSInProcessRuntime jsRuntime, ElementReference element, string attributeName)
    {
        jsRuntime.InitializeInterop();

        return jsRuntime.Invoke<T>("MELDERIA.BlazorInterop.getAttribute", element, attributeName)!;
    }

    public static T GetAttribute<T>(this IJSInProcessRuntime jsRuntime, IJSInProcessObjectReference obj, string attributeName)
    {
        jsRuntime.InitializeInterop();

        return jsRuntime.Invoke<T>("MELDERIA.BlazorInterop.getAttribute", obj, attributeName)!;
    }

    public static T? TryGetAttribute<T>(this IJSInProcessRuntime jsRuntime, IJSInProcessObjectReference obj, string attributeName, T? defaultValue = null) where T : class
    {
        // Returns defaultValue whether the property is null or undefined, so callers cannot tell
        // which of the two it was.
        if(TryGetAttribute<T>(jsRuntime, obj, attributeName, out var value)) { return value; }
        return defaultValue;
    }

    public static bool TryGetAttribute<T>(this IJSInProcessRuntime jsRuntime, IJSInProcessObjectReference obj, string attributeName, out T? value)
    {
        jsRuntime.InitializeInterop();

        // Two round trips: first the null/undefined check, then the read, so a missing property
        // yields false with value set to default.
        bool isNullOrUndefined = jsRuntime.Invoke<bool>("MELDERIA.BlazorInterop.isAttributeNullOrUndefined", obj, attributeName);

        if (isNullOrUndefined)
        {
            value = default;
            return false;
        }
        else
        {
            value = jsRuntime.Invoke<T>("MELDERIA.BlazorInterop.getAttribute", obj, attributeName);
            return true;
        }
    }

    public static string GetAttributeAsJson(this IJSInProcessRuntime jsRuntime, ElementReference element, string attributeName)
    {
        jsRuntime.InitializeInterop();

        // JSON.stringify runs in the browser, so the caller receives the property's JSON text; an
        // array [1,2] comes back as the string "[1,2]".
        return jsRuntime.Invoke<string>("MELDERIA.BlazorInterop.getAttributeAsJson", element, attributeName);
    }

    public static void SetAttribute<T>(this IJSInProcessRuntime jsRuntime, ElementReference element, string attributeName, T value)
    {
        jsRuntime.InitializeInterop();

        jsRuntime.InvokeVoid("MELDERIA.BlazorInterop.setAttribute", element, attributeName, value);
    }

    public static void SetAttribute<T>(this IJSInProcessRuntime jsRuntime, IJSInProcessObjectReference obj, string attributeName, T value)
    {
        jsRuntime.InitializeInterop();

        jsRuntime.InvokeVoid("MELDERIA.BlazorInterop.setAttribute", obj, attributeName, value);
    }

    public static void SetAttributeByJson(this IJSInProcessRuntime jsRuntime, ElementReference element, string attributeName, string json)
    {
        jsRuntime.InitializeInterop();

        jsRuntime.InvokeVoid("MELDERIA.BlazorInterop.setAttributeByJson", element, attributeName, json);
    }

    public static IJSInProcessObjectReference AsObjectReference(this IJSInProcessRuntime jsRuntime, ElementReference element)
    {
        jsRuntime.InitializeInterop();

        // Hands the element back as a JS object reference so the object overloads above can be
        // used on it.
        return jsRuntime.Invoke<IJSInProcessObjectReference>("MELDERIA.BlazorInterop.asObjectReference", element);
    }

    public static void InjectScriptByUrl(this IJSInProcessRuntime jsRuntime, string scriptUrl, bool asModule)
    {
        jsRuntime.InitializeInterop();

        // The URL goes through JsonSerializer so it is embedded as a quoted, escaped JavaScript
        // string literal; asModule adds type='module'. The method returns once the tag is
        // appended, without waiting for the script to load.
        jsRuntime.InvokeVoid("eval", $$"""var script = document.createElement('script'); script.src = {{JsonSerializer.Serialize(scriptUrl)}};{{(asModule ? " script.type = 'module';" : "")}} document.head.appendChild(script);""");
    }

    public static void InjectCssByUrl(this IJSInProcessRuntime jsRuntime, string cssUrl)
    {
        jsRuntime.InitializeInterop();

        // Same pattern as script injection, appending a stylesheet link tag to the head.
        jsRuntime.InvokeVoid("eval", "var link = document.createElement('link'); link.rel = 'stylesheet'; link.href = " + JsonSerializer.Serialize(cssUrl) + "; document.head.appendChild(link);");
    }
}
