// The site's one script: grids, popups and buttons that post. No framework.
//
// Grid: <table data-grid="/Area/Read" [data-page-size="20"] [data-params="a=1&b=2"] [data-form="formId"]>
//   <thead><tr><th data-field="Name">Name</th> <th data-template="<a href='/X/Edit/{Id}'>Edit</a>"></th></tr></thead>
// </table>
//   The rows come from the action's JSON (Kendo's DataSourceResult {Data, Total}, or a plain array),
//   read with POST page, pageSize, sort ("Field-asc~Other-desc"), filter ("Field~contains~'x'"),
//   the data-params and the fields of the data-form (a field with data-filter="Field~contains"
//   becomes a filter instead). Clicking a data-field header sorts. In a template {Field} is the
//   row's value, HTML-escaped. Submitting the data-form reloads its grids.
// Popup: <a href="/X/Add" data-popup>Add</a> opens the page in an iframe. Each form of a page shown in
//   a popup is posted with fetch; a JavaScript reply (e.g. "parent.CloseWindowContact()") is run in
//   the popup, any other reply replaces the popup's page. A parent page's CloseWindow* function
//   that is not defined closes the popup and reloads the grids.
// Button that posts: <button data-post="/X/Delete/5" [data-params="..."] [data-confirm="Sure?"] [data-reload-page]>.
// Required fields: a form with an empty field marked data-val-required ([Required]) is not posted, by the
//   browser or by script; the attribute's message shows beside the field, in its data-valmsg-for span (one
//   is added after the field if the page has none). Fields not shown (hidden inputs) are left out.
var site = (function () {
    function esc(v) {
        return String(v).replace(/[&<>"']/g, function (c) { return '&#' + c.charCodeAt(0) + ';'; });
    }

    function text(v) {
        if (v === null || v === undefined) return '';
        var m = /^\/Date\((-?\d+)\)\/$/.exec(v);
        if (m) {
            var d = new Date(+m[1]), p = function (n) { return (n < 10 ? '0' : '') + n; };
            var s = d.getFullYear() + '-' + p(d.getMonth() + 1) + '-' + p(d.getDate());
            return d.getHours() || d.getMinutes() ? s + ' ' + p(d.getHours()) + ':' + p(d.getMinutes()) : s;
        }
        return String(v);
    }

    function fill(template, row) {
        return template.replace(/\{(\w+)\}/g, function (_, k) { return esc(text(row[k])); });
    }

    function formBody(form, body, filters) {
        new FormData(form).forEach(function (value, name) {
            var field = form.elements[name], f = field && field.getAttribute && field.getAttribute('data-filter');
            if (f) { if (value !== '') filters.push(f + "~'" + String(value).replace(/'/g, "''") + "'"); }
            else body.append(name, value);
        });
    }

    function reload(table) {
        if (typeof table === 'string') table = document.querySelector(table);
        var st = table.gridState || (table.gridState = { page: 1, sort: '' });
        var size = +(table.getAttribute('data-page-size') || 0);
        var body = new URLSearchParams(table.getAttribute('data-params') || '');
        var filters = [];
        var formId = table.getAttribute('data-form');
        if (formId) formBody(document.getElementById(formId), body, filters);
        body.set('page', st.page);
        if (size) body.set('pageSize', size);
        if (st.sort) body.set('sort', st.sort);
        if (filters.length) body.set('filter', filters.join('~and~'));
        return fetch(table.getAttribute('data-grid'), { method: 'POST', body: body, credentials: 'same-origin' })
            .then(function (r) { return r.json(); })
            .then(function (res) {
                var data = Array.isArray(res) ? res : (res && res.Data) || [];
                var total = Array.isArray(res) ? res.length : (res && res.Total) || 0;
                var cols = Array.prototype.slice.call(table.querySelectorAll('thead th'));
                var tbody = table.tBodies[0] || table.appendChild(document.createElement('tbody'));
                tbody.innerHTML = data.map(function (row) {
                    return '<tr>' + cols.map(function (th) {
                        var t = th.getAttribute('data-template'), f = th.getAttribute('data-field');
                        return '<td>' + (t ? fill(t, row) : f ? esc(text(row[f])) : '') + '</td>';
                    }).join('') + '</tr>';
                }).join('');
                var pages = size ? Math.max(1, Math.ceil(total / size)) : 1;
                var foot = table.tFoot || table.createTFoot();
                foot.innerHTML = '<tr><td colspan="' + cols.length + '">' +
                    (size ? '<button type="button" data-page="-1"' + (st.page <= 1 ? ' disabled' : '') + '>&lt;</button> page ' + st.page + ' of ' + pages +
                        ' <button type="button" data-page="1"' + (st.page >= pages ? ' disabled' : '') + '>&gt;</button> ' : '') +
                    total + ' rows</td></tr>';
                table.gridPages = pages;
            });
    }

    function reloadAll() {
        document.querySelectorAll('table[data-grid]').forEach(function (t) { reload(t); });
    }

    function run(script) {
        var m = /parent\.(CloseWindow\w*)\s*\(/.exec(script);
        if (m && window.parent !== window && typeof window.parent[m[1]] !== 'function')
            window.parent[m[1]] = function () { window.parent.site.closePopup(); };
        new Function(script).call(window);
    }

    function handle(r) {
        return r.text().then(function (body) {
            if ((r.headers.get('Content-Type') || '').indexOf('javascript') >= 0) { run(body); return true; }
            return body;
        });
    }

    function popup(url) {
        closePopup(true);
        var box = document.createElement('div');
        box.id = 'site-popup';
        box.style.cssText = 'position:fixed;left:5%;top:5%;width:90%;height:90%;background:#fff;border:1px solid #000;z-index:1000';
        box.innerHTML = '<div style="text-align:right"><button type="button" onclick="site.closePopup(true)">Close</button></div>' +
            '<iframe style="width:100%;height:calc(100% - 2em);border:0"></iframe>';
        document.body.appendChild(box);
        box.querySelector('iframe').src = url;
    }

    function closePopup(noReload) {
        var box = document.getElementById('site-popup');
        if (box) box.remove();
        if (!noReload) reloadAll();
    }

    function post(url, params) {
        return fetch(url, { method: 'POST', body: new URLSearchParams(params || ''), credentials: 'same-origin' }).then(handle);
    }

    document.addEventListener('click', function (e) {
        var el = e.target.closest('[data-popup], [data-post], th[data-field], button[data-page]');
        if (!el) return;
        if (el.matches('[data-popup]')) {
            e.preventDefault();
            popup(el.getAttribute('data-popup') || el.getAttribute('href'));
        } else if (el.matches('[data-post]')) {
            e.preventDefault();
            var c = el.getAttribute('data-confirm');
            if (c && !confirm(c)) return;
            post(el.getAttribute('data-post'), el.getAttribute('data-params')).then(function (done) {
                if (done === true) return;
                if (el.hasAttribute('data-reload-page')) location.reload(); else reloadAll();
            });
        } else {
            var table = el.closest('table'), st = table.gridState || (table.gridState = { page: 1, sort: '' });
            if (el.matches('th')) {
                var f = el.getAttribute('data-field');
                st.sort = st.sort === f + '-asc' ? f + '-desc' : f + '-asc';
            } else {
                st.page = Math.min(Math.max(1, st.page + +el.getAttribute('data-page')), table.gridPages || 1);
            }
            reload(table);
        }
    });

    document.addEventListener('submit', function (e) {
        var empty = false;
        e.target.querySelectorAll('[data-val-required]').forEach(function (f) {
            if (!f.getClientRects().length) return;
            var span = e.target.querySelector('[data-valmsg-for="' + f.name + '"]');
            if (!span) { span = document.createElement('span'); span.setAttribute('data-valmsg-for', f.name); f.after(span); }
            span.textContent = f.value.trim() ? '' : f.getAttribute('data-val-required');
            empty = empty || !!span.textContent;
        });
        if (empty) { e.preventDefault(); e.stopPropagation(); }
    }, true);

    document.addEventListener('submit', function (e) {
        var form = e.target;
        var grids = document.querySelectorAll('table[data-grid][data-form="' + form.id + '"]');
        if (form.id && grids.length) {
            e.preventDefault();
            grids.forEach(function (t) { (t.gridState || {}).page = 1; reload(t); });
        } else if (window.parent !== window && !form.hasAttribute('data-plain')) {
            e.preventDefault();
            var data = new FormData(form);
            var body = form.enctype === 'multipart/form-data' ? data : new URLSearchParams(data);
            fetch(form.action || location.href, { method: 'POST', body: body, credentials: 'same-origin' })
                .then(handle)
                .then(function (html) {
                    if (html === true) return;
                    document.open(); document.write(html); document.close();
                });
        }
    });

    document.addEventListener('DOMContentLoaded', function () {
        if (window.parent !== window)
            document.querySelectorAll('body > nav, body > hr').forEach(function (n) { n.remove(); });
        reloadAll();
    });

    return { reload: reload, reloadAll: reloadAll, popup: popup, closePopup: closePopup, post: post, run: run };
})();
