<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>Нажимая «Установить», вы соглашаетесь с нашими &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Условиями и политиками&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>Почти готово</translation></message>
<message><source>Close</source><translation>Закрыть</translation></message>
<message><source>Free and secure calls and messages</source><translation>Бесплатные и защищённые звонки и сообщения</translation></message>
<message><source>Install</source><translation>Установить</translation></message>
<message><source>Installing...</source><translation>Установка...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Уже установлена более новая версия этого продукта.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Установка не удалась из-за одной или нескольких проблем</translation></message>
<message><source>Remove</source><translation>Удалить</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Нажмите «Удалить», чтобы удалить программу.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>Одна учётная запись Lanmeza на всех ваших устройствах</translation></message>
<message><source>Uninstalling...</source><translation>Удаление...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza для компьютера</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>После начала установки её нельзя будет остановить</translation></message>
<message><source>Installation finished!</source><translation>Установка завершена!</translation></message>
<message><source>Retry</source><translation>Повторить</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>Не удалось загрузить файлы установки. Проверьте подключение к интернету и повторите попытку</translation></message>
<message><source>Operation Canceled</source><translation>Операция отменена</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>Вы действительно хотите отменить?&#13;&#10;«Да» — подтвердить отмену установки.&#13;&#10;«Нет» — не отменять установку</translation></message>
<message><source>Cancel</source><translation>Отмена</translation></message>
<message><source>Error</source><translation>Ошибка</translation></message>
<message><source>Warning</source><translation>Предупреждение</translation></message>
<message><source>Information</source><translation>Информация</translation></message>
<message><source>Abort</source><translation>Прервать</translation></message>
<message><source>Ignore</source><translation>Пропустить</translation></message>
<message><source>Stop</source><translation>Остановить</translation></message>
<message><source>Files In Use</source><translation>Используемые файлы</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Нажмите «Пропустить», чтобы продолжить установку (может потребоваться перезагрузка)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Следующие приложения используют файлы, которые должна обновить эта программа установки.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Нажмите «Остановить», чтобы закрыть приложение.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Нажмите «Прервать», чтобы прервать установку.</translation></message>
<message><source>OK</source><translation>ОК</translation></message>
<message><source>No</source><translation>Нет</translation></message>
<message><source>Yes</source><translation>Да</translation></message>
<message><source>Continue</source><translation>Продолжить</translation></message>
</context>
</TS>
