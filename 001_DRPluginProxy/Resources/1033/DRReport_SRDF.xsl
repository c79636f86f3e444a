<?xml version="1.0"?>
<!-- The array replication (SRDF) section of the DR reports: device groups, resources and replicated disks. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" indent="no"/>
<xsl:template match="/DRRepository">
<html><body>
<h2>Array replication (SRDF)</h2>
<table border="1">
<tr><th>Group</th><th>Device group</th><th>DR device group</th><th>Composite</th><th>Array</th><th>DR array</th><th>Resource</th><th>DR resource</th></tr>
<xsl:for-each select="SRDFInfo">
<tr><td><xsl:value-of select="GroupName"/></td><td><xsl:value-of select="DeviceGroup"/></td><td><xsl:value-of select="DRDeviceGroup"/></td><td><xsl:value-of select="IsCompositeDG"/></td><td><xsl:value-of select="SID"/></td><td><xsl:value-of select="DRSID"/></td><td><xsl:value-of select="ResourceName"/></td><td><xsl:value-of select="DRResourceName"/></td></tr>
</xsl:for-each>
</table>
<table border="1">
<tr><th>Group</th><th>SRDF resource</th><th>Disk group resource</th></tr>
<xsl:for-each select="SRDF_VMDG_RELATION">
<tr><td><xsl:value-of select="GroupName"/></td><td><xsl:value-of select="SRDFName"/></td><td><xsl:value-of select="VMDgName"/></td></tr>
</xsl:for-each>
</table>
<table border="1">
<tr><th>Volume</th><th>Disk</th><th>Remote disk</th><th>Vendor</th><th>Product</th></tr>
<xsl:for-each select="ReplicationSetupInfo">
<tr><td><xsl:value-of select="VolumeName"/></td><td><xsl:value-of select="DiskName"/></td><td><xsl:value-of select="RemoteDiskName"/></td><td><xsl:value-of select="VendorID"/></td><td><xsl:value-of select="ProductID"/></td></tr>
</xsl:for-each>
</table>
</body></html>
</xsl:template>
</xsl:stylesheet>
