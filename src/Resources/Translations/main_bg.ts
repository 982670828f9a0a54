<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>Като изберете „Инсталиране“, вие приемате нашите &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Условия и правила&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>Почти сте готови</translation></message>
<message><source>Close</source><translation>Затваряне</translation></message>
<message><source>Free and secure calls and messages</source><translation>Безплатни и сигурни разговори и съобщения</translation></message>
<message><source>Install</source><translation>Инсталиране</translation></message>
<message><source>Installing...</source><translation>Инсталиране...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Вече е инсталирана по-нова версия на този продукт.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Инсталирането е неуспешно поради един или повече проблеми</translation></message>
<message><source>Remove</source><translation>Премахване</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Щракнете върху „Премахване“, за да го деинсталирате.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>Един и същ акаунт в Lanmeza на всички ваши устройства</translation></message>
<message><source>Uninstalling...</source><translation>Деинсталиране...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza за настолен компютър</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>Няма да можете да спрете инсталирането, след като започне</translation></message>
<message><source>Installation finished!</source><translation>Инсталирането завърши!</translation></message>
<message><source>Retry</source><translation>Опитай отново</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>Неуспешно изтегляне на инсталационните файлове. Моля, проверете интернет връзката си и опитайте отново</translation></message>
<message><source>Operation Canceled</source><translation>Операцията е отменена</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>Сигурни ли сте, че искате да отмените?&#13;&#10;„Да“ – Потвърждаване на отмяната на инсталирането.&#13;&#10;„Не“ – Без отмяна на инсталирането</translation></message>
<message><source>Cancel</source><translation>Отказ</translation></message>
<message><source>Error</source><translation>Грешка</translation></message>
<message><source>Warning</source><translation>Предупреждение</translation></message>
<message><source>Information</source><translation>Информация</translation></message>
<message><source>Abort</source><translation>Прекратяване</translation></message>
<message><source>Ignore</source><translation>Пренебрегване</translation></message>
<message><source>Stop</source><translation>Спиране</translation></message>
<message><source>Files In Use</source><translation>Използвани файлове</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Щракнете върху „Пренебрегване“, за да продължите инсталирането (може да се наложи рестартиране)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Следните приложения използват файлове, които трябва да бъдат актуализирани от тази инсталация.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Щракнете върху „Спиране“, за да затворите приложението.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Щракнете върху „Прекратяване“, за да прекратите инсталирането.</translation></message>
<message><source>OK</source><translation>OK</translation></message>
<message><source>No</source><translation>Не</translation></message>
<message><source>Yes</source><translation>Да</translation></message>
<message><source>Continue</source><translation>Продължаване</translation></message>
</context>
</TS>
