// Client type of Cylabex.Web.ModalUpdateProgess: the UpdateProgress client type, whose progress
// template is shown as an AjaxControlToolkit modal popup while its UpdatePanel posts back.
Type.registerNamespace('Cylabex.Web');

Cylabex.Web.ModalUpdateProgress = function(element) {
    Cylabex.Web.ModalUpdateProgress.initializeBase(this, [element]);
    this._backgroundCssClass = null;
    this._dropShadow = false;
    this._drag = false;
    this._x = -1;
    this._y = -1;
    this._popupDragHandleControlID = null;
    this._popup = null;
}
Cylabex.Web.ModalUpdateProgress.prototype = {
    get_backgroundCssClass: function() { return this._backgroundCssClass; },
    set_backgroundCssClass: function(value) { this._backgroundCssClass = value; },
    get_dropShadow: function() { return this._dropShadow; },
    set_dropShadow: function(value) { this._dropShadow = value; },
    get_drag: function() { return this._drag; },
    set_drag: function(value) { this._drag = value; },
    get_x: function() { return this._x; },
    set_x: function(value) { this._x = value; },
    get_y: function() { return this._y; },
    set_y: function(value) { this._y = value; },
    get_popupDragHandleControlID: function() { return this._popupDragHandleControlID; },
    set_popupDragHandleControlID: function(value) { this._popupDragHandleControlID = value; },

    initialize: function() {
        Cylabex.Web.ModalUpdateProgress.callBaseMethod(this, 'initialize');
        this._popup = $create(AjaxControlToolkit.ModalPopupBehavior, {
            BackgroundCssClass: this._backgroundCssClass,
            DropShadow: this._dropShadow,
            Drag: this._drag,
            PopupDragHandleControlID: this._popupDragHandleControlID,
            X: this._x,
            Y: this._y
        }, null, null, this.get_element());
    },
    dispose: function() {
        if (this._popup) {
            this._popup.dispose();
            this._popup = null;
        }
        Cylabex.Web.ModalUpdateProgress.callBaseMethod(this, 'dispose');
    },
    // Replace the base type's show/hide of the element (started displayAfter ms after a postback
    // of the associated panel begins, ended when it ends) by the popup's.
    _startRequest: function() {
        if (this._pageRequestManager.get_isInAsyncPostBack()) {
            this._popup.show();
        }
        this._timerCookie = null;
    },
    _handleEndRequest: function() {
        this._popup.hide();
        if (this._timerCookie) {
            window.clearTimeout(this._timerCookie);
            this._timerCookie = null;
        }
    }
}
Cylabex.Web.ModalUpdateProgress.registerClass('Cylabex.Web.ModalUpdateProgress', Sys.UI._UpdateProgress);
