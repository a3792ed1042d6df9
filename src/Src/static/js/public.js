// Draws the page's toolbar into #menus: one button for each {text, icon, click}.
function loadMenus(buttons) {
    var menus = $('#menus').empty();
    $.each(buttons, function (i, button) {
        $('<button type="button" class="layui-btn layui-btn-sm"><i class="fa ' + button.icon + '"></i> ' + button.text + '</button>')
            .click(button.click)
            .appendTo(menus);
    });
}
