<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>Ao selecionar "Instalar", você concorda com nossos &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Termos &amp; Políticas&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>Você está quase lá</translation></message>
<message><source>Close</source><translation>Fechar</translation></message>
<message><source>Free and secure calls and messages</source><translation>Chamadas e mensagens gratuitas e seguras</translation></message>
<message><source>Install</source><translation>Instalar</translation></message>
<message><source>Installing...</source><translation>Instalando...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Uma versão mais recente deste produto já está instalada.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Um ou mais problemas fizeram a instalação falhar</translation></message>
<message><source>Remove</source><translation>Remover</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Clique em "Remover" para desinstalá-lo.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>A mesma conta Lanmeza em todos os seus dispositivos</translation></message>
<message><source>Uninstalling...</source><translation>Desinstalando...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza para Desktop</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>Você não poderá interromper a instalação depois que ela começar</translation></message>
<message><source>Installation finished!</source><translation>Instalação concluída!</translation></message>
<message><source>Retry</source><translation>Tentar novamente</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>Falha ao baixar os arquivos de instalação. Verifique sua conexão com a internet e tente novamente</translation></message>
<message><source>Operation Canceled</source><translation>Operação cancelada</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>Tem certeza de que deseja cancelar?&#13;&#10;'Sim' - Confirmar o cancelamento da instalação.&#13;&#10;'Não' - Não cancelar a instalação</translation></message>
<message><source>Cancel</source><translation>Cancelar</translation></message>
<message><source>Error</source><translation>Erro</translation></message>
<message><source>Warning</source><translation>Aviso</translation></message>
<message><source>Information</source><translation>Informação</translation></message>
<message><source>Abort</source><translation>Anular</translation></message>
<message><source>Ignore</source><translation>Ignorar</translation></message>
<message><source>Stop</source><translation>Parar</translation></message>
<message><source>Files In Use</source><translation>Arquivos em uso</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Clique em 'Ignorar' para continuar a instalação (pode ser necessário reiniciar)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Os seguintes aplicativos estão usando arquivos que precisam ser atualizados por esta instalação.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Clique em 'Parar' para fechar o aplicativo.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Clique em 'Anular' para anular a instalação.</translation></message>
<message><source>OK</source><translation>OK</translation></message>
<message><source>No</source><translation>Não</translation></message>
<message><source>Yes</source><translation>Sim</translation></message>
<message><source>Continue</source><translation>Continuar</translation></message>
</context>
</TS>
