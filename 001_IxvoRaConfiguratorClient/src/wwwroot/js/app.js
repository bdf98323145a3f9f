// Browser side of the client's services (storage, token cookie, clipboard, download) and of the embed API.
window.appInterop = {
    storageAvailable: function (kind) {
        try {
            window[kind].setItem("__probe", "1");
            window[kind].removeItem("__probe");
            return true;
        } catch (e) {
            return false;
        }
    },
    storageGet: function (kind, key) {
        try { return window[kind].getItem(key); } catch (e) { return null; }
    },
    storageSet: function (kind, key, value) {
        try { window[kind].setItem(key, value); } catch (e) { }
    },
    storageRemove: function (kind, key) {
        try { window[kind].removeItem(key); } catch (e) { }
    },
    setTokenCookie: function (token) {
        document.cookie = token
            ? "access_token=" + encodeURIComponent(token) + "; path=/; SameSite=Lax"
            : "access_token=; path=/; max-age=0";
    },
    copyText: function (text) {
        return navigator.clipboard.writeText(text);
    },
    download: function (url) {
        const a = document.createElement("a");
        a.href = url;
        a.download = "";
        document.body.appendChild(a);
        a.click();
        a.remove();
    }
};

// Embed API: the host page posts {type: "connect"} and {type: "invoke", requestId, method, args: [...]};
// the configurator posts back {type: "event", eventType, args} and {type: "response", requestId, success, result | error}.
window.jsapi = {
    dotNet: null,
    host: null,
    hostOrigin: null,
    attach: function (dotNetRef) {
        window.jsapi.dotNet = dotNetRef;
        window.addEventListener("message", function (event) {
            const message = event.data;
            if (!message || typeof message !== "object" || !dotNetRef.invokeMethod("IsAllowedOrigin", event.origin)) {
                return;
            }
            if (message.type === "connect") {
                window.jsapi.host = event.source;
                window.jsapi.hostOrigin = event.origin;
                dotNetRef.invokeMethod("OnConnect");
            } else if (message.type === "invoke") {
                const args = (message.args || []).map(function (a) { return JSON.stringify(a); });
                dotNetRef.invokeMethod("OnInvokeRequest", String(message.requestId), String(message.method), JSON.stringify(args));
            }
        });
    },
    post: function (message) {
        if (window.jsapi.host) {
            window.jsapi.host.postMessage(message, window.jsapi.hostOrigin);
        }
    },
    sendEvent: function (eventType, argsJson) {
        window.jsapi.post({ type: "event", eventType: eventType, args: JSON.parse(argsJson) });
    },
    invokeResponseSuccess: function (requestId, resultJson) {
        window.jsapi.post({ type: "response", requestId: requestId, success: true, result: JSON.parse(resultJson) });
    },
    invokeResponseError: function (requestId, message) {
        window.jsapi.post({ type: "response", requestId: requestId, success: false, error: message });
    }
};
