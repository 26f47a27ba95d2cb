Type.registerNamespace('TextChanged');

TextChanged.TextChangedBehavior = function (element) {
    TextChanged.TextChangedBehavior.initializeBase(this, [element]);
    this._timeout = 500;
};

TextChanged.TextChangedBehavior.prototype = {
    get_timeout() { return this._timeout; },
    set_timeout(value) { this._timeout = value; },
    add_textChanged(handler) {
        var timer;
        $addHandler(this.get_element(), 'input', () => {
            clearTimeout(timer);
            timer = setTimeout(() => handler(this, Sys.EventArgs.Empty), this._timeout);
        });
    }
};

TextChanged.TextChangedBehavior.registerClass('TextChanged.TextChangedBehavior', Sys.UI.Behavior);
