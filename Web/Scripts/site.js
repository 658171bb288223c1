// The scripts the views call: the layout, the async combobox, the autocomplete box, the grid and
// the AD profile report's buttons.
var Layout = {
    Loading: function (show) {
        $('#loading').toggle(show);
    },
    // Leaves the form without posting it.
    CloseModelDialog: function () {
        history.back();
    },
    BindSelect2: function (selector) {
        $(selector).select2({ width: '100%' });
    }
};

var Common = {
    // No form of this program has a state list: there is nothing to fill.
    GetStates: function () {
    }
};

$.fn.Disable = function () {
    return this.prop('disabled', true);
};

var AsyncCombobox = {
    // Fills the select from its model's Url; the model is "property" to OnComplete's script.
    Load: function (selector) {
        var select = $(selector), property = select.data('combobox');
        select.on('change', function () {
            if (property.OnChange) {
                new Function(property.OnChange).call(this);
            }
        });
        $.getJSON(property.Url, function (items) {
            if (items.length === 0) {
                items = [{ Value: 0, Text: property.NoRecordFound }];
            }
            $.each(items, function (i, item) {
                select.append($('<option>').val(item.Value).text(item.Text).prop('selected', String(item.Value) === property.SelValue));
            });
            if (property.ParentId) {
                select.select2({ dropdownParent: $('#' + property.ParentId), width: '100%' });
            }
            if (property.OnComplete && typeof window[property.OnComplete] === 'function') {
                window[property.OnComplete]();
            } else if (property.OnComplete) {
                new Function('property', property.OnComplete).call(AsyncCombobox, property);
            }
        });
    },
    EnableDisableCountry: function (disabled) {
        $('#Country').prop('disabled', disabled);
    }
};

// Offers what the box's action answers for the typed term.
$(document).on('input', 'input[data-autocomplete]', function () {
    var box = $(this), list = $('#' + box.attr('list'));
    $.getJSON(box.data('autocomplete'), { term: box.val() }, function (names) {
        list.empty();
        $.each(names, function (i, name) {
            list.append($('<option>').val(name));
        });
    });
});

var Grid = {
    Row: function (element) {
        return $(element).closest('tr');
    },
    // The row's primary column values.
    Obj: function (row) {
        return row.find('[data-obj]').data('obj');
    },
    // Shows each button only where its ShowIf holds for its row.
    ShowIf: function () {
        $('.grid button[data-showif]').each(function () {
            var showIf = $(this).data('showif');
            if (showIf) {
                $(this).toggle(Boolean(new Function('Obj', 'return ' + showIf)(Grid.Obj(Grid.Row(this)))));
            }
        });
    }
};

// A header reloads the grid sorted by its column.
$(document).on('click', '.grid th a', function (e) {
    e.preventDefault();
    var grid = $(this).closest('.grid');
    $.get(grid.data('url'), { SortBy: $(this).data('sort'), SortOrder: $(this).data('order'), PageSize: grid.data('size') }, function (html) {
        grid.replaceWith(html);
    });
});

// Appends the next page's rows.
$(document).on('click', '.grid .grid-more', function (e) {
    e.preventDefault();
    var more = $(this), grid = more.closest('.grid'), page = grid.data('page') + 1;
    $.get(grid.data('url'), { CurrentPage: page, PageSize: grid.data('size'), SortBy: grid.data('sort'), SortOrder: grid.data('order') }, function (html) {
        grid.find('tbody').append(html);
        grid.data('page', page);
        if (page * grid.data('size') >= grid.data('total')) {
            more.remove();
        }
    });
});

$(document).ajaxComplete(Grid.ShowIf);
$(Grid.ShowIf);

var ExchangeReports = {
    FilterId: function (button) {
        return Grid.Obj(Grid.Row(button)).FilterId;
    },
    DownloadADProfileReport: function (button) {
        window.open('/Report/DownloadADProfileReport?filterId=' + ExchangeReports.FilterId(button));
    },
    // Syncs the row's filter, then shows its new cells.
    SyncADProfileReportRecords: function (button) {
        var row = Grid.Row(button), filterId = ExchangeReports.FilterId(button);
        $.post('/Report/SyncADProfileReportRecords', { filterId: filterId }, function () {
            $.get('/Report/ADProfileReportFiltersList', { refreshRow: true, filterId: filterId }, function (cells) {
                row.children(':not(.grid-buttons)').remove();
                row.prepend(cells);
            });
        });
    },
    DeleteADProfileFilter: function (button) {
        if (confirm('Delete this filter and its records?')) {
            $.post('/Report/DeleteADProfileFilter', { filterId: ExchangeReports.FilterId(button) }, function () {
                Grid.Row(button).remove();
            });
        }
    }
};
