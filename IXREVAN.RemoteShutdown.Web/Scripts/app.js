// Page script of the Remote Shutdown web interface: renders the JSON the server pages hand over (runs log, one
// run's machine results, period chooser, task filter tree), builds filter/sort/page links on the query string,
// polls the update actions (their answers are scripts calling the models below) and keeps the session alive.
var app = (function () {
    var cfg = {}, pollTimer = null;

    function $(id) { return document.getElementById(id); }
    function esc(s) { return s == null ? "" : String(s).replace(/[&<>"']/g, function (c) { return "&#" + c.charCodeAt(0) + ";"; }); }

    function params() { return new URLSearchParams(window.location.search); }

    // Link to the current page with some query parameters changed (null removes one) and the page reset.
    function href(changes, keepPage) {
        var p = params();
        p.delete("_");
        if (!keepPage) p.delete("page");
        Object.keys(changes).forEach(function (k) {
            if (k.slice(-1) === "*") {
                var pfx = k.slice(0, -1);
                Array.from(p.keys()).forEach(function (key) { if (key.indexOf(pfx) === 0) p.delete(key); });
            } else if (changes[k] === null) p.delete(k);
            else if (Array.isArray(changes[k])) { p.delete(k); changes[k].forEach(function (v) { p.append(k, v); }); }
            else p.set(k, changes[k]);
        });
        var q = p.toString();
        return window.location.pathname + (q ? "?" + q : "");
    }
    function link(text, changes, cls, keepPage) { return '<a class="' + (cls || "") + '" href="' + esc(href(changes, keepPage)) + '">' + esc(text) + "</a>"; }

    function get(url, done) {
        var x = new XMLHttpRequest();
        x.open("GET", url, true);
        x.onload = function () { if (x.status === 200 && done) done(x.responseText); };
        x.send();
    }
    function run(script) { (new Function(script))(); }

    function withQuery(url, extra) {
        var p = params();
        p.set("_", Date.now());
        Object.keys(extra || {}).forEach(function (k) { p.set(k, extra[k]); });
        return url + "?" + p.toString();
    }

    function poll() { get(withQuery(cfg.update), run); }

    function setDelay(seconds) {
        document.cookie = cfg.delayId + "=" + seconds + "; path=/";
        cfg.delay = seconds;
        startPolling();
    }
    function startPolling() {
        if (pollTimer) clearInterval(pollTimer);
        pollTimer = cfg.delay > 0 ? setInterval(poll, cfg.delay * 1000) : null;
    }

    // The pager is the list of slots of IXREVAN.Web VueHelpers.convertPager: {page, title, isSpace, isCurrent}.
    function pager(slots) {
        if (!Array.isArray(slots)) return "";
        return slots.map(function (it) {
            if (it.isSpace) return "<span>&hellip;</span>";
            return it.isCurrent ? "<b>" + esc(it.title) + "</b>" : link(it.title, { page: it.page }, "page", true);
        }).join(" ");
    }

    function sortHeader(s) {
        var next = s.order === 0 ? 1 : 0, c = {};
        c["o[*"] = true;
        c["o[" + s.key + "]"] = next;
        return link(s.title + (s.order === 0 ? " \u2191" : s.order === 1 ? " \u2193" : ""), c, "sort");
    }

    function renderDelay() {
        var el = $("filters");
        if (!el || cfg.delayId == null) return;
        var opts = [0, 5, 15, 30, 60].map(function (v) { return '<option value="' + v + '"' + (v === cfg.delay ? " selected" : "") + ">" + (v ? v + " s" : "off") + "</option>"; });
        el.insertAdjacentHTML("beforeend", ' <label>Refresh <select id="delay" onchange="app.setDelay(+this.value)">' + opts.join("") + "</select></label>");
    }

    function renderRunsPage() {
        var rt = cfg.runType;
        $("runtypes").innerHTML = [["all", null], ["individual", "individual"], ["tasks", "tasks"]].map(function (r) {
            return link(r[0], { rt: r[1], "t": r[1] === "individual" ? null : params().getAll("t") }, rt == r[1] || (!rt && !r[1]) ? "current" : "");
        }).join(" ");
        var checked = cfg.checkedTasks.map(function (t) {
            var rest = params().getAll("t").filter(function (id) { return id != t.id; });
            return '<span class="task" data-id="' + t.id + '">' + esc(t.text) + " " + link("x", { t: rest }, "remove") + "</span>";
        });
        $("checkedtasks").innerHTML = checked.join(" ");
        $("taskpicker").innerHTML = '<input id="qf" placeholder="task name" /> <button onclick="app.loadTasks(1)">tasks</button><div id="tasklist"></div>';
        $("filters").innerHTML = [["with errors", "f[ea][gt]"], ["with warnings", "f[wa][gt]"], ["with cancelled", "f[ca][gt]"]].map(function (f) {
            var c = {}; c[f[1]] = 0; return link(f[0], c, params().has(f[1]) ? "current" : "");
        }).join(" ") + " " + link("no filter", { "f[*": true });
        renderDelay();
    }

    function renderRunPage() {
        $("groups").innerHTML = cfg.groups.map(function (g) {
            return link(g.name + " (" + g.succeeded + "/" + g.warnings + "/" + g.errors + "/" + g.cancelled + ")", { "f[g][eq]": g.id }, params().get("f[g][eq]") == g.id ? "current" : "");
        }).join(" ");
        $("filters").innerHTML = cfg.statuses.map(function (s) {
            return link(s.name, { "f[s][eq]": s.value }, params().get("f[s][eq]") == s.value ? "current" : "");
        }).join(" ") + " " + link("all", { "f[*": true }) + ' <a href="' + esc(cfg.back) + '">runs</a>';
        renderDelay();
    }

    return {
        init: function (c) {
            cfg = c;
            document.addEventListener("DOMContentLoaded", function () {
                if (cfg.page === "runs") renderRunsPage();
                if (cfg.page === "run") renderRunPage();
                app.flush();
            });
            startPolling();
            if (cfg.keepAlive) setInterval(function () { get(withQuery(cfg.keepAlive), run); }, 60000);
        },
        config: function () { return cfg; },
        setDelay: setDelay,
        poll: poll,
        href: href,
        setSkin: function (id) { document.cookie = "skin=" + id + "; path=/"; window.location.reload(); },
        loadTasks: function (page) {
            var qf = $("qf") ? $("qf").value : "";
            var extra = { page: page };
            if (qf) extra.qf = qf;
            var p = new URLSearchParams(extra); p.set("_", Date.now());
            get(cfg.loadTasks + "?" + p.toString(), run);
        },
        // Models are filled before the page has loaded; rendering waits for the DOM.
        pending: [],
        flush: function () { var p = app.pending; app.pending = []; p.forEach(function (f) { f(); }); },
        later: function (f) { if (document.readyState === "loading") app.pending.push(f); else f(); },
        esc: esc, link: link, pager: pager, sortHeader: sortHeader, $: $
    };
})();

var periodModel = {
    set: function (d) {
        app.later(function () {
            var el = app.$("period");
            if (!el) return;
            el.innerHTML = d.allowedPeriods.map(function (p) {
                var cur = p.id === d.current.id ? "current" : "";
                if (p.isHRef) return app.link(p.name, { start: p.id, end: null }, cur);
                return '<form class="custom ' + cur + '" onsubmit="window.location.href = app.href({start: this.start.value, end: this.end.value}); return false;">' +
                    app.esc(p.name) + ' <input name="start" value="" /> <input name="end" value="" /> <button>show</button></form>';
            }).join(" ") + ' <span id="periodname">' + d.current.displayName + "</span>";
        });
    }
};

var resultsModel = {
    refreshData: function (d) {
        app.later(function () {
            var cfg = app.config();
            document.querySelector("#runs thead").innerHTML = "<tr><th></th>" + cfg.sort.map(function (s) { return "<th>" + app.sortHeader(s) + "</th>"; }).join("") + "<th>type</th><th>operation</th><th>devices</th></tr>";
            document.querySelector("#runs tbody").innerHTML = d.runs.map(function (r) {
                return '<tr class="run" data-id="' + r.id + '"><td class="icon ' + app.esc(r.icon) + '"></td>' +
                    "<td>" + app.esc(r.runTime) + "</td><td>" + app.esc(r.operationTitle) + "</td><td>" + app.esc(r.icon) + "</td><td>" + app.esc(r.rtime) + "</td>" +
                    '<td class="' + app.esc(r.runTypeIcon) + '">' + app.esc(r.runTypeTitle) + "</td>" +
                    '<td><a href="' + app.esc(cfg.run + "?id=" + r.id) + '">' + app.esc(r.operationName) + "</a></td>" +
                    "<td>" + r.succeeded + "/" + r.warnings + "/" + r.errors + "/" + r.cancelled + "</td></tr>";
            }).join("");
            app.$("pager").innerHTML = app.pager(d.pages);
            var inv = d.invalidConditions;
            app.$("invalid").innerHTML = inv ? 'Missing tasks: ' + inv.tasks.join(", ") + ' <a href="' + app.esc(inv.clearURL) + '">clear</a>' : "";
        });
    }
};

var runModel = {
    refreshData: function (d) {
        app.later(function () {
            var cfg = app.config(), r = d.run;
            app.$("runinfo").innerHTML = '<h1 data-id="' + r.id + '">' + app.esc(r.operationTitle) + " " + app.esc(r.operationName) + "</h1><p>" +
                app.esc(r.rtime) + " " + app.esc(r.runTypeTitle) + " " + app.esc(r.countedDevices) + " " + app.esc(r.runTime) + "</p>";
            document.querySelector("#machines thead").innerHTML = "<tr><th></th>" + cfg.sort.map(function (s) { return "<th>" + app.sortHeader(s) + "</th>"; }).join("") + "<th>details</th></tr>";
            document.querySelector("#machines tbody").innerHTML = d.results.map(function (m) {
                return '<tr class="machine" data-id="' + m.id + '"><td class="icon ' + app.esc(m.icon) + '"></td><td>' + app.esc(m.ou) + "</td><td>" + app.esc(m.time) + "</td><td>" +
                    app.esc(m.groupName) + "</td><td>" + app.esc(m.name) + "</td><td>" + app.esc(m.icon) + "</td><td>" +
                    m.details.map(function (x) { return '<div class="detail ' + app.esc(x.icon) + '" title="' + app.esc(x.hint) + '">' + app.esc(x.time) + " " + app.esc(x.title) + ": " + app.esc(x.value) + "</div>"; }).join("") +
                    "</td></tr>";
            }).join("");
            app.$("pager").innerHTML = app.pager(d.pages);
        });
    }
};

var filterModel = {
    setFilterNodes: function (d) {
        app.later(function () {
            var t = new URLSearchParams(window.location.search).getAll("t");
            app.$("tasklist").innerHTML = d.tasks.map(function (x) {
                return '<div class="tasknode" data-id="' + x.id + '" title="' + app.esc(x.tooltip) + '">' + app.link(x.text, { t: t.concat([String(x.id)]), rt: null }) + "</div>";
            }).join("") + (d.pages || []).filter(function (p) { return !p.isSpace; }).map(function (p) {
                return p.isCurrent ? "<b>" + app.esc(p.title) + "</b>" : '<a href="#" onclick="app.loadTasks(' + p.page + '); return false;">' + app.esc(p.title) + "</a>";
            }).join(" ");
        });
    }
};

var errorModel = {
    refreshData: function (e) {
        app.later(function () {
            app.$("notification").innerHTML = '<div class="error"><b>' + app.esc(e.guidingTitle || e.title) + "</b> " + app.esc(e.message) + "<pre>" + app.esc(e.details) + "</pre></div>";
        });
    }
};

function pollingNetworkErrorNotification(reason) {
    if (reason === "login") { window.location.reload(); return; }
    app.later(function () { app.$("notification").innerHTML = '<div class="warning">Connection to the server: ' + app.esc(reason) + "</div>"; });
}
