layui.use(['table', 'layer', 'form'], function () {
    var table = layui.table, layer = layui.layer, form = layui.form;
    var popup;

    // Vue renders #formEdit anew, so it is mounted before anything else binds inside it.
    var vm = new Vue({ el: '#formEdit', data: { Id: '', Name: '', Description: '', AppId: '', AppName: '' } });
    var fields = Object.keys(vm.$data);

    table.init('list', { url: '/Resources/List', where: { keyword: $('#keyword').val() } });

    $('#searchs').click(function () {
        table.reload('mainList', { where: { keyword: $('#keyword').val() }, page: { curr: 1 } });
    });

    function fill(row) {
        $.each(fields, function (i, field) {
            vm[field] = row ? row[field] || '' : '';
        });
    }

    function openEdit(title, row) {
        fill(row);
        $('#IsEdit').prop('readonly', !!row);
        $('#menuContent').hide();
        popup = layer.open({ type: 1, title: title, area: ['600px', '450px'], content: $('#divEdit') });
    }

    loadMenus([
        { text: '添加', icon: 'fa-plus', click: function () { openEdit('添加资源'); } },
        {
            text: '编辑', icon: 'fa-edit', click: function () {
                var rows = table.checkStatus('mainList').data;
                if (rows.length !== 1) {
                    layer.msg('请选择一行数据');
                    return;
                }
                openEdit('编辑资源', rows[0]);
            }
        }
    ]);

    form.on('submit(formSubmit)', function (data) {
        $.post('/Resources/Save', data.field, function (result) {
            layer.msg(result.msg);
            layer.close(popup);
            table.reload('mainList');
        });
        return false;
    });

    $('.resetAll').click(function () {
        fill($('#IsEdit').prop('readonly') ? { Id: vm.Id } : null);
        return false;
    });

    $.getJSON('/Resources/Apps', function (result) {
        $.fn.zTree.init($('#org'), {
            data: { key: { name: 'Name' } },
            callback: {
                onClick: function (event, treeId, node) {
                    vm.AppName = node.Name;
                    vm.AppId = node.Id;
                    $('#menuContent').hide();
                }
            }
        }, result.data);
    });

    $('#AppName').click(function () {
        $('#menuContent').show();
    });
});
