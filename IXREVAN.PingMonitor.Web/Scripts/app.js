// Page script of the Ping Monitor web interface: shows the JSON the pages and their update actions hand over
// (system status, monitor board, host details, hosts browser, alerts, statistics, timeline), draws the filter
// tree and the period chooser, polls the update actions (duplex pages: JSON or "RECONNECT:/REDIRECT:" answers;
// statistics pages: scripts calling the models below), runs host/alert actions and keeps the session alive.
var app = (function () {
    var cfg = { delay: 0 }, pollTimer = null, busy = false;

    function $(id) { return document.getElementById(id); }
    function esc(s) { return s == null ? "" : String(s).replace(/[&<>"']/g, function (c) { return "&#" + c.charCodeAt(0) + ";"; }); }
    function params() { return new URLSearchParams(window.location.search); }
    function base() { var p = window.location.pathname.split("/").filter(function (x) { return x; }); return "/" + (p[0] || "Start"); }

    // Link to the current page with some query parameters changed (null removes one).
    function href(changes) {
        var p = params();
        p.delete("_");
        Object.keys(changes).forEach(function (k) {
            if (changes[k] === null) p.delete(k);
            else if (Array.isArray(changes[k])) { p.delete(k); changes[k].forEach(function (v) { p.append(k, v); }); }
            else p.set(k, changes[k]);
        });
        var q = p.toString();
        return window.location.pathname + (q ? "?" + q : "");
    }
    function withQuery(url, extra) {
        var p = params();
        p.set("_", Date.now());
        if (!p.get("timezone") && window.Intl) p.set("timezone", Intl.DateTimeFormat().resolvedOptions().timeZone);
        Object.keys(extra || {}).forEach(function (k) { if (extra[k] == null) p.delete(k); else p.set(k, extra[k]); });
        return url + (url.indexOf("?") < 0 ? "?" : "&") + p.toString();
    }
    function get(url, done) {
        var x = new XMLHttpRequest();
        x.open("GET", url, true);
        x.onload = function () { if (done) done(x.status === 200 ? x.responseText : null); };
        x.onerror = function () { if (done) done(null); };
        x.send();
    }
    function run(script) { if (script) (new Function(script))(); }

    // Any JSON value as HTML: arrays of objects as tables (rows with an id get a selection box), objects as lists.
    function render(v, depth) {
        depth = depth || 0;
        if (v == null) return "";
        if (Array.isArray(v)) {
            if (v.length && typeof v[0] === "object" && v[0] !== null && !Array.isArray(v[0])) {
                var cols = [];
                v.forEach(function (r) { Object.keys(r).forEach(function (k) { if (cols.indexOf(k) < 0 && (r[k] == null || typeof r[k] !== "object")) cols.push(k); }); });
                var h = '<table><tr><th></th>' + cols.map(function (c) { return "<th>" + esc(c) + "</th>"; }).join("") + "</tr>";
                v.forEach(function (r) {
                    var id = r.id != null ? r.id : (r.Id != null ? r.Id : r.ID);
                    h += "<tr><td>" + (id != null ? '<input type="checkbox" name="sel" value="' + esc(id) + '"/>' : "") + "</td>" +
                        cols.map(function (c) { return "<td>" + esc(r[c]) + "</td>"; }).join("") + "</tr>";
                });
                return h + "</table>";
            }
            return esc(v.join(", "));
        }
        if (typeof v === "object") {
            if (depth > 3) return esc(JSON.stringify(v));
            return "<dl>" + Object.keys(v).map(function (k) { return "<dt>" + esc(k) + "</dt><dd>" + render(v[k], depth + 1) + "</dd>"; }).join("") + "</dl>";
        }
        return esc(v);
    }
    function show(json, target) { var el = $(target || "data"); if (el) el.innerHTML = render(json); }

    function notify(text) { var n = $("notification"); if (n) n.textContent = text || ""; }

    // ---- polling ----
    function schedule() {
        if (pollTimer) clearTimeout(pollTimer);
        var d = cfg.delay > 0 ? cfg.delay : 0;
        if (cfg.update && d > 0) pollTimer = setTimeout(poll, d * 1000);
    }
    function poll() {
        if (busy || !cfg.update) return;
        busy = true;
        var extra = cfg.duplex ? { cid: cfg.cid || null, sequence: cfg.sequence != null ? cfg.sequence : null } : {};
        get(withQuery(cfg.update, extra), function (text) {
            busy = false;
            if (text == null) { notify("communication"); schedule(); return; }
            if (cfg.duplex) answer(text); else run(text);
            schedule();
        });
    }
    // Answer of a duplex update action: reconnect/redirect notices, or the JSON of the page's data.
    function answer(text) {
        if (text.indexOf("RECONNECT: ") === 0) {
            var reason = text.substring(11);
            notify(reason);
            if (reason === "login") window.location.reload();
            cfg.cid = null; cfg.sequence = null;
            return;
        }
        if (text.indexOf("REDIRECT: ") === 0) { window.location.href = text.substring(10); return; }
        if (!text.trim()) return;
        var json = JSON.parse(text);
        if (json.unhandledError || json.handledError) { notify(json.unhandledError || json.handledError); return; }
        if (json.deleted) { notify("deleted"); return; }
        if (json.clientId || json.client) cfg.cid = json.clientId || json.client;
        if (json.sequence != null) cfg.sequence = json.sequence;
        if (json.clientState != null) cfg.sequence = json.clientState;
        notify("");
        show(json);
    }

    function setDelay(seconds) {
        document.cookie = (cfg.delayId || "rdelay") + "=" + seconds + "; path=/";
        cfg.delay = seconds;
        schedule();
    }

    // ---- filter tree and period chooser ----
    function groupTree(node) {
        if (!node) return "";
        var h = "<ul>";
        (Array.isArray(node) ? node : [node]).forEach(function (g) {
            h += "<li>" + (g.id != null ? '<a href="' + esc(href({ g: g.id, gi: null, h: null })) + '">' + esc(g.n) + "</a>" +
                ' <a class="immediate" href="' + esc(href({ gi: g.id, g: null, h: null })) + '">[only]</a>' +
                ' <a class="hosts" href="#" onclick="app.loadHosts(' + g.id + '); return false;">[hosts]</a>'
                : '<a href="' + esc(href({ g: null, gi: null, h: null })) + '">' + esc(g.n) + "</a>") +
                (g.g ? groupTree(g.g) : "") + "</li>";
        });
        return h + "</ul>";
    }
    function periodChooser(p) {
        if (!p) return "";
        // The alerts pages read their history period from hstart/hend (AlertsController), the others from start/end.
        var k = base().toLowerCase() === "/alerts" ? "h" : "";
        var list = p.periods || p.allowedPeriods || p.items || [];
        var h = "";
        list.forEach(function (x) {
            var id = x.id != null ? x.id : x.Id;
            var cls = "period" + (id === (p.current && (p.current.id || p.current.Id)) ? " current" : "");
            // The entry that is no link (custom) takes a start and an end date, as getDateRange reads them.
            if (x.isHRef === false) {
                h += '<form class="' + cls + '" onsubmit="app.go({ ' + k + 'start: this.s.value, ' + k + 'end: this.e.value }); return false;">' + esc(x.name || id) +
                    ' <input name="s" placeholder="start"/> <input name="e" placeholder="end"/> <button>show</button></form> ';
                return;
            }
            var changes = {};
            changes[k + "start"] = id; changes[k + "end"] = null;
            h += '<a class="' + cls + '" href="' + esc(href(changes)) + '">' + esc(x.name || x.Name || id) + "</a> ";
        });
        return h || render(p);
    }

    var api = {
        // Common part of every page: refresh delay, period chooser, filter tree, keep-alive.
        common: function (c) {
            cfg.delay = c.delay; cfg.delayId = c.delayId;
            if ($("periods") && c.periods) $("periods").innerHTML = periodChooser(c.periods);
            if ($("filter") && c.groups) $("filter").innerHTML = groupTree(c.groups);
            setInterval(function () { get(withQuery(base() + "/keepAlive"), run); }, 60000);
        },
        // Page whose update action answers JSON (Start, Monitor, Hosts, Alerts).
        duplex: function (c) {
            cfg.update = c.update; cfg.duplex = true; cfg.cid = c.cid; cfg.sequence = c.sequence;
            if (c.initial) show(c.initial);
            if (!(cfg.delay > 0)) cfg.delay = 5;
            if (!c.cid) poll(); else schedule();
        },
        // Page whose update action answers a script (Statistics).
        script: function (c) {
            cfg.update = c.update; cfg.duplex = false;
            if (!(cfg.delay > 0)) cfg.delay = c.delay || 0;
            poll();
        },
        poll: poll, setDelay: setDelay, show: show, notify: notify, render: render,
        setSkin: function (id) { document.cookie = "skin=" + id + "; path=/"; window.location.reload(); },
        loadGroups: function () { get(withQuery(base() + "/loadGroups"), run); },
        loadHosts: function (groupId) { get(withQuery(base() + "/loadHosts", { g: groupId }), run); },
        selected: function () { return Array.prototype.map.call(document.querySelectorAll('input[name="sel"]:checked'), function (x) { return x.value; }); },
        // Start/pause/stop/resume monitoring of the selected hosts.
        hostsAction: function (action) {
            var ids = api.selected();
            if (!ids.length) return;
            get("/Hosts/" + action + "?" + ids.map(function (i) { return "id=" + encodeURIComponent(i); }).join("&") + "&_=" + Date.now(), function (t) { run(t); poll(); });
        },
        // Change the selected alerts: values of severity, state, acknowledge, till, onholdcomment.
        alertSet: function (values) {
            var ids = api.selected();
            if (!ids.length) return;
            var q = ids.map(function (i) { return "id=" + encodeURIComponent(i); });
            Object.keys(values).forEach(function (k) { q.push(k + "=" + encodeURIComponent(values[k])); });
            get("/Alerts/set?" + q.join("&") + "&_=" + Date.now(), function (t) { run(t); poll(); });
        },
        go: function (changes) { window.location.href = href(changes); }
    };
    return api;
})();

// Names the server's scripts call.
var filterModel = {
    setGroups: function (json) { var f = document.getElementById("filter"); if (f) f.setAttribute("data-loaded", "1"); app.show(json, "filter"); },
    setFilterNodes: function (json) { app.show(json, "filterhosts"); }
};
var errorModel = { refreshData: function (json) { app.notify(json && (json.title || json.summary) || "error"); app.show(json, "error"); } };
var statisticsModel = { refreshData: function (json) { app.show(json); } };
var detailsModel = { refreshData: function (json) { app.show(json); } };
var snapshotModel = { refreshData: function (json, segment) { app.show(json); if (segment) app.show(segment, "segment"); } };
function pollingNetworkErrorNotification(reason) { app.notify(reason); if (reason === "login") window.location.reload(); }
