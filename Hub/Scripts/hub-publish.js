// Hub publish page: posts the form's picture address, title and description to SaveMapping and
// shows the answer.
$(function () {
    $('#hub-publish').submit(function (e) {
        e.preventDefault();
        $.post(this.action, {
            pictureUrl: $('#hub-picture').val(),
            t: $('#hub-title').val(),
            d: $('#hub-description').val()
        }, function (answer) {
            $('#hub-answer').text(answer);
        });
    });
});
