// Stand-in for AjaxControlToolkit's modal popup script (no version of AjaxControlToolkit is served
// here): AjaxControlToolkit.ModalPopupBehavior shows its element over a background element that
// covers the page, at X/Y or centred where they are -1, with a drop shadow when DropShadow is set,
// and, when Drag is set, moved by dragging the PopupDragHandleControlID element (else the popup).
Type.registerNamespace('AjaxControlToolkit');

AjaxControlToolkit.ModalPopupBehavior = function(element) {
    AjaxControlToolkit.ModalPopupBehavior.initializeBase(this, [element]);
    this._BackgroundCssClass = null;
    this._DropShadow = false;
    this._Drag = false;
    this._PopupDragHandleControlID = null;
    this._X = -1;
    this._Y = -1;
    this._background = null;
    this._handle = null;
    this._dragOffset = null;
}
AjaxControlToolkit.ModalPopupBehavior.prototype = {
    get_BackgroundCssClass: function() { return this._BackgroundCssClass; },
    set_BackgroundCssClass: function(value) { this._BackgroundCssClass = value; },
    get_DropShadow: function() { return this._DropShadow; },
    set_DropShadow: function(value) { this._DropShadow = value; },
    get_Drag: function() { return this._Drag; },
    set_Drag: function(value) { this._Drag = value; },
    get_PopupDragHandleControlID: function() { return this._PopupDragHandleControlID; },
    set_PopupDragHandleControlID: function(value) { this._PopupDragHandleControlID = value; },
    get_X: function() { return this._X; },
    set_X: function(value) { this._X = value; },
    get_Y: function() { return this._Y; },
    set_Y: function(value) { this._Y = value; },

    initialize: function() {
        AjaxControlToolkit.ModalPopupBehavior.callBaseMethod(this, 'initialize');
        var popup = this.get_element();
        this._background = document.createElement('div');
        this._background.style.cssText = 'display:none;position:fixed;left:0;top:0;width:100%;height:100%;z-index:10000';
        if (this._BackgroundCssClass) {
            this._background.className = this._BackgroundCssClass;
        }
        document.body.appendChild(this._background);
        popup.style.position = 'fixed';
        popup.style.zIndex = 10001;
        if (this._DropShadow) {
            popup.style.boxShadow = '6px 6px 8px rgba(0,0,0,0.5)';
        }
        if (this._Drag) {
            this._handle = (this._PopupDragHandleControlID && $get(this._PopupDragHandleControlID)) || popup;
            this._handle.style.cursor = 'move';
            this._moveHandler = Function.createDelegate(this, this._onMouseMove);
            this._upHandler = Function.createDelegate(this, this._onMouseUp);
            $addHandler(this._handle, 'mousedown', Function.createDelegate(this, this._onMouseDown));
        }
    },
    dispose: function() {
        if (this._handle) {
            $clearHandlers(this._handle);
            this._handle = null;
        }
        if (this._background) {
            this._background.parentNode.removeChild(this._background);
            this._background = null;
        }
        AjaxControlToolkit.ModalPopupBehavior.callBaseMethod(this, 'dispose');
    },
    show: function() {
        var popup = this.get_element();
        var view = document.documentElement;
        this._background.style.display = 'block';
        popup.style.left = popup.style.top = '0px';
        popup.style.display = 'block';
        popup.style.visibility = 'visible';
        popup.style.left = (this._X !== -1 ? this._X : Math.max(0, (view.clientWidth - popup.offsetWidth) / 2)) + 'px';
        popup.style.top = (this._Y !== -1 ? this._Y : Math.max(0, (view.clientHeight - popup.offsetHeight) / 2)) + 'px';
    },
    hide: function() {
        this._background.style.display = 'none';
        this.get_element().style.display = 'none';
    },
    _onMouseDown: function(e) {
        var style = this.get_element().style;
        this._dragOffset = { x: e.clientX - parseInt(style.left, 10), y: e.clientY - parseInt(style.top, 10) };
        $addHandler(document, 'mousemove', this._moveHandler);
        $addHandler(document, 'mouseup', this._upHandler);
        e.preventDefault();
    },
    _onMouseMove: function(e) {
        var style = this.get_element().style;
        style.left = (e.clientX - this._dragOffset.x) + 'px';
        style.top = (e.clientY - this._dragOffset.y) + 'px';
    },
    _onMouseUp: function() {
        $removeHandler(document, 'mousemove', this._moveHandler);
        $removeHandler(document, 'mouseup', this._upHandler);
    }
}
AjaxControlToolkit.ModalPopupBehavior.registerClass('AjaxControlToolkit.ModalPopupBehavior', Sys.UI.Behavior);
