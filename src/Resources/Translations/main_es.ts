<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>Al seleccionar «Instalar», aceptas nuestros &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Términos &amp; Políticas&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>Ya casi has terminado</translation></message>
<message><source>Close</source><translation>Cerrar</translation></message>
<message><source>Free and secure calls and messages</source><translation>Llamadas y mensajes gratuitos y seguros</translation></message>
<message><source>Install</source><translation>Instalar</translation></message>
<message><source>Installing...</source><translation>Instalando...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Ya hay instalada una versión más reciente de este producto.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Uno o varios problemas han provocado un error en la instalación</translation></message>
<message><source>Remove</source><translation>Quitar</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Haz clic en «Quitar» para desinstalarlo.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>La misma cuenta de Lanmeza en todos tus dispositivos</translation></message>
<message><source>Uninstalling...</source><translation>Desinstalando...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza para escritorio</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>No podrás detener la instalación una vez que comience</translation></message>
<message><source>Installation finished!</source><translation>¡Instalación finalizada!</translation></message>
<message><source>Retry</source><translation>Reintentar</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>No se pudieron descargar los archivos de instalación. Comprueba tu conexión a Internet y vuelve a intentarlo</translation></message>
<message><source>Operation Canceled</source><translation>Operación cancelada</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>¿Seguro que quieres cancelar?&#13;&#10;«Sí»: confirmar la cancelación de la instalación.&#13;&#10;«No»: no cancelar la instalación</translation></message>
<message><source>Cancel</source><translation>Cancelar</translation></message>
<message><source>Error</source><translation>Error</translation></message>
<message><source>Warning</source><translation>Advertencia</translation></message>
<message><source>Information</source><translation>Información</translation></message>
<message><source>Abort</source><translation>Anular</translation></message>
<message><source>Ignore</source><translation>Omitir</translation></message>
<message><source>Stop</source><translation>Detener</translation></message>
<message><source>Files In Use</source><translation>Archivos en uso</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Haz clic en «Omitir» para continuar con la instalación (puede ser necesario reiniciar)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Las siguientes aplicaciones están usando archivos que esta instalación debe actualizar.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Haz clic en «Detener» para cerrar la aplicación.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Haz clic en «Anular» para anular la instalación.</translation></message>
<message><source>OK</source><translation>Aceptar</translation></message>
<message><source>No</source><translation>No</translation></message>
<message><source>Yes</source><translation>Sí</translation></message>
<message><source>Continue</source><translation>Continuar</translation></message>
</context>
</TS>
