<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>Επιλέγοντας «Εγκατάσταση», αποδέχεστε τους &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Όρους και τις Πολιτικές μας&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>Σχεδόν τελειώσατε</translation></message>
<message><source>Close</source><translation>Κλείσιμο</translation></message>
<message><source>Free and secure calls and messages</source><translation>Δωρεάν και ασφαλείς κλήσεις και μηνύματα</translation></message>
<message><source>Install</source><translation>Εγκατάσταση</translation></message>
<message><source>Installing...</source><translation>Εγκατάσταση...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Είναι ήδη εγκατεστημένη μια νεότερη έκδοση αυτού του προϊόντος.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Η εγκατάσταση απέτυχε λόγω ενός ή περισσότερων προβλημάτων</translation></message>
<message><source>Remove</source><translation>Κατάργηση</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Κάντε κλικ στο κουμπί «Κατάργηση» για να το απεγκαταστήσετε.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>Ο ίδιος λογαριασμός Lanmeza σε όλες τις συσκευές σας</translation></message>
<message><source>Uninstalling...</source><translation>Απεγκατάσταση...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza για υπολογιστή</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>Δεν θα μπορείτε να διακόψετε την εγκατάσταση μόλις ξεκινήσει</translation></message>
<message><source>Installation finished!</source><translation>Η εγκατάσταση ολοκληρώθηκε!</translation></message>
<message><source>Retry</source><translation>Επανάληψη</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>Η λήψη των αρχείων εγκατάστασης απέτυχε. Ελέγξτε τη σύνδεσή σας στο διαδίκτυο και δοκιμάστε ξανά</translation></message>
<message><source>Operation Canceled</source><translation>Η λειτουργία ακυρώθηκε</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>Θέλετε σίγουρα να ακυρώσετε;&#13;&#10;«Ναι» - Επιβεβαίωση ακύρωσης της εγκατάστασης.&#13;&#10;«Όχι» - Χωρίς ακύρωση της εγκατάστασης</translation></message>
<message><source>Cancel</source><translation>Άκυρο</translation></message>
<message><source>Error</source><translation>Σφάλμα</translation></message>
<message><source>Warning</source><translation>Προειδοποίηση</translation></message>
<message><source>Information</source><translation>Πληροφορίες</translation></message>
<message><source>Abort</source><translation>Διακοπή</translation></message>
<message><source>Ignore</source><translation>Παράβλεψη</translation></message>
<message><source>Stop</source><translation>Τερματισμός</translation></message>
<message><source>Files In Use</source><translation>Αρχεία σε χρήση</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Κάντε κλικ στο κουμπί «Παράβλεψη» για να συνεχίσετε την εγκατάσταση (ενδέχεται να απαιτείται επανεκκίνηση)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Οι παρακάτω εφαρμογές χρησιμοποιούν αρχεία που πρέπει να ενημερωθούν από αυτήν την εγκατάσταση.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Κάντε κλικ στο κουμπί «Τερματισμός» για να κλείσετε την εφαρμογή.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Κάντε κλικ στο κουμπί «Διακοπή» για να διακόψετε την εγκατάσταση.</translation></message>
<message><source>OK</source><translation>OK</translation></message>
<message><source>No</source><translation>Όχι</translation></message>
<message><source>Yes</source><translation>Ναι</translation></message>
<message><source>Continue</source><translation>Συνέχεια</translation></message>
</context>
</TS>
