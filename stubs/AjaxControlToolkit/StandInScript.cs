// Stand-in for AjaxControlToolkit (not served by any registry here): the small client script that the
// stand-in controls of this folder share, written for them; no part of the toolkit's own scripts.
using System.Web;
using System.Web.UI;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Registers one plain script (window.actStandIn) on the page and the start-up lines of each
    /// control. The panes of an accordion or tab container switch, popups open beside their target,
    /// modal popups cover the page, collapsible panels toggle, and filtered text boxes refuse
    /// characters. Popups that callers reach through $find(BehaviorID) are added as Sys components
    /// when the page carries the Microsoft AJAX library.
    /// </summary>
    internal static class StandInScript
    {
        private const string Library = @"
var actStandIn = window.actStandIn || (function () {
  function el(id) { return id ? document.getElementById(id) : null; }
  function on(e, ev, fn) { if (e.addEventListener) e.addEventListener(ev, fn, false); else e.attachEvent('on' + ev, fn); }
  function run(s) { if (s) new Function(s)(); }
  function once(e, key) { if (!e || e['actStandIn_' + key]) return false; e['actStandIn_' + key] = true; return true; }
  function place(p, a, pos, dx, dy) {
    p.style.display = 'block'; p.style.position = 'absolute';
    var r = a.getBoundingClientRect(), d = document.documentElement;
    var x = pos == 'Left' ? r.left - p.offsetWidth : pos == 'Right' ? r.right : r.left;
    var y = pos == 'Bottom' ? r.bottom : r.top;
    p.style.left = (x + (window.pageXOffset || d.scrollLeft) + dx) + 'px';
    p.style.top = (y + (window.pageYOffset || d.scrollTop) + dy) + 'px';
  }
  function component(id, members) {
    if (!id || !window.Sys || !Sys.Component || !Sys.Application || Sys.Application.findComponent(id)) return;
    var c = new Sys.Component(); c.set_id(id);
    for (var m in members) c[m] = members[m];
    Sys.Application.addComponent(c);
  }
  return {
    pane: function (id, i) {
      var a = el(id), h = el(id + '_index'), n = parseInt(a.getAttribute('data-n'), 10);
      if (i == parseInt(h.value, 10) && a.getAttribute('data-require') != '1') i = -1;
      h.value = i;
      for (var k = 0; k < n; k++) {
        var hk = el(id + '_h' + k), ck = el(id + '_c' + k);
        if (!hk) continue;
        hk.className = (k == i ? a.getAttribute('data-hsc') : a.getAttribute('data-hc')) || '';
        ck.style.display = k == i ? '' : 'none';
      }
    },
    modal: function (o) {
      var p = el(o.p), bg = null; if (!p) return;
      function show() {
        var d = document.documentElement;
        if (!bg) {
          bg = document.createElement('div'); bg.className = o.bg;
          bg.style.position = 'fixed'; bg.style.left = '0'; bg.style.top = '0';
          bg.style.width = '100%'; bg.style.height = '100%'; bg.style.zIndex = 10000;
          p.parentNode.insertBefore(bg, p);
        }
        bg.style.display = 'block';
        p.style.display = 'block'; p.style.position = 'fixed'; p.style.zIndex = 10001;
        p.style.left = Math.max(0, (d.clientWidth - p.offsetWidth) / 2) + 'px';
        p.style.top = Math.max(0, (d.clientHeight - p.offsetHeight) / 2) + 'px';
      }
      function hide() { p.style.display = 'none'; if (bg) bg.style.display = 'none'; }
      var t = el(o.t), k = el(o.ok), c = el(o.cancel);
      if (once(t, 'modal')) on(t, 'click', function (e) { show(); if (e.preventDefault) e.preventDefault(); else e.returnValue = false; });
      if (once(k, 'modal')) on(k, 'click', function () { hide(); run(o.onOk); });
      if (once(c, 'modal')) on(c, 'click', function () { hide(); run(o.onCancel); });
      component(o.b, { show: show, hide: hide });
      if (o.show) show();
    },
    popup: function (o) {
      var p = el(o.p), t = el(o.t); if (!p || !t) return;
      if (o.hide) p.style.display = 'none';
      if (!once(t, 'popup')) return;
      on(t, 'click', function () { if (p.style.display == 'none') place(p, t, o.pos, o.dx, o.dy); else p.style.display = 'none'; });
      on(document, 'click', function (e) {
        var s = e.target || e.srcElement;
        if (p.style.display != 'none' && !t.contains(s) && !p.contains(s)) p.style.display = 'none';
      });
    },
    hover: function (o) {
      var p = el(o.p), t = el(o.t), timer = null, shown = false; if (!p || !t) return;
      p.style.display = 'none';
      function show() {
        clearTimeout(timer);
        if (shown) return;
        shown = true; if (o.css) t.className += ' ' + o.css;
        place(p, t, o.pos, o.dx, o.dy);
      }
      function hideNow() {
        clearTimeout(timer); shown = false; p.style.display = 'none';
        if (o.css) t.className = t.className.replace(' ' + o.css, '');
      }
      function hide() { clearTimeout(timer); timer = setTimeout(hideNow, o.delay); }
      component(o.b, { _unhoverHandler: hideNow });
      if (!once(t, 'hover')) return;
      on(t, 'mouseover', show); on(p, 'mouseover', show);
      on(t, 'mouseout', hide); on(p, 'mouseout', hide);
    },
    collapse: function (o) {
      var p = el(o.p), h = el(o.h); if (!p) return;
      function collapsed() { return h.value == 'true'; }
      function set(c) {
        h.value = c ? 'true' : 'false';
        p.style.display = c && !o.size ? 'none' : '';
        p.style.height = c && o.size ? o.size + 'px' : '';
        p.style.overflow = c && o.size ? 'hidden' : '';
        var i = el(o.img);
        if (i) { if (c ? o.ci : o.ei) i.src = c ? o.ci : o.ei; i.title = i.alt = (c ? o.ct : o.et) || ''; }
      }
      var c = el(o.c), e = el(o.e);
      if (c && c == e) { if (once(c, 'collapse')) on(c, 'click', function () { set(!collapsed()); }); }
      else {
        if (once(c, 'collapse')) on(c, 'click', function () { set(true); });
        if (once(e, 'collapse')) on(e, 'click', function () { set(false); });
      }
      component(o.b, { get_Collapsed: collapsed });
      set(collapsed());
    },
    filter: function (id, invalid) {
      var t = el(id); if (!once(t, 'filter')) return;
      on(t, 'keypress', function (e) {
        var code = e.charCode || e.keyCode;
        if (code && invalid.indexOf(String.fromCharCode(code)) >= 0) { if (e.preventDefault) e.preventDefault(); else e.returnValue = false; }
      });
    }
  };
})();
";

        /// <summary>Registers the shared script once a page.</summary>
        internal static void Register(Control control)
        {
            ScriptManager.RegisterClientScriptBlock(control, typeof(StandInScript), "actStandIn", Library, true);
        }

        /// <summary>Registers the shared script and one start-up line of the control.</summary>
        internal static void Startup(Control control, string script)
        {
            Register(control);
            ScriptManager.RegisterStartupScript(control, typeof(StandInScript), control.ClientID, script, true);
        }

        /// <summary>A quoted script string (null gives an empty one).</summary>
        internal static string Str(string value)
        {
            return HttpUtility.JavaScriptStringEncode(value ?? string.Empty, true);
        }
    }
}
